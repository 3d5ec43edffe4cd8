// Stand-in for the engine's LightmapSettings: the settings keep the value last set.
namespace UnityEngine
{
    public sealed partial class LightmapSettings : Object
    {
        public static ColorSpace bakedColorSpace { get; set; }
        public static LightProbes lightProbes { get; set; }
        public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
        public static LightmapsMode lightmapsMode { get; set; }
    }
}
