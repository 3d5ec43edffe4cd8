// Stand-in for the engine's Time: the frame times that the host sets.
namespace UnityEngine
{
    public sealed partial class Time
    {
        /// <summary>
        /// None of these advance here; unlike Unity, each holds whatever the host last set.
        /// </summary>
        public static float time { get; set; }
        public static float deltaTime { get; set; }
        public static float timeSinceLevelLoad { get; set; }
        public static float fixedTime { get; set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 1f / 3f;
        public static float smoothDeltaTime { get; set; }
        public static float unscaledTime { get; set; }
        public static float unscaledDeltaTime { get; set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; set; }
        public static int renderedFrameCount { get; set; }
        public static float realtimeSinceStartup { get; set; }
        public static int captureFramerate { get; set; }
    }
}
