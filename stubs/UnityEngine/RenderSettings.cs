// Stand-in for the engine's RenderSettings: the settings keep the value last set.
namespace UnityEngine
{
    public sealed partial class RenderSettings : Object
    {
        public static Color ambientLight { get; set; }
        public static float flareFadeSpeed { get; set; }
        public static float flareStrength { get; set; }
        public static bool fog { get; set; }
        public static Color fogColor { get; set; }
        public static float fogDensity { get; set; }
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; }
        public static FogMode fogMode { get; set; }
        public static float haloStrength { get; set; }
        public static Material skybox { get; set; }
    }
}
