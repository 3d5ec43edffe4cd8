// Stand-in for the engine's Screen: the size and settings that the host sets.
namespace UnityEngine
{
    public sealed partial class Screen
    {
        public static int width { get; set; } = 1024;
        public static int height { get; set; } = 768;
        public static float dpi { get; set; }
        public static bool fullScreen { get; set; }
        public static bool showCursor { get; set; } = true;
        public static bool lockCursor { get; set; }
        public static ScreenOrientation orientation { get; set; }
        public static int sleepTimeout { get; set; }
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; }
        public static bool autorotateToLandscapeRight { get; set; }

        public static Resolution currentResolution => new Resolution { width = width, height = height };
        public static Resolution[] resolutions => new[] { currentResolution };
        public static Resolution[] GetResolution => resolutions;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            SetResolution(width, height, fullscreen, 0);
        }

        /// <summary>
        /// preferredRefreshRate is ignored and currentResolution's refreshRate stays 0; width and
        /// height change at once, unlike Unity, which applies them at frame end.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }
}
