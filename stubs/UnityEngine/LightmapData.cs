// Stand-in for the engine's LightmapData.
namespace UnityEngine
{
    public sealed partial class LightmapData
    {
        public Texture2D lightmapFar { get; set; }
        public Texture2D lightmapNear { get; set; }
    }
}
