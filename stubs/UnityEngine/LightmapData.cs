// Stand-in for the engine's LightmapData.
namespace UnityEngine
{
    public sealed partial class LightmapData
    {
    }
}
