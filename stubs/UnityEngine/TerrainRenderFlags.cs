// Stand-in for the engine's TerrainRenderFlags.
namespace UnityEngine
{
    public enum TerrainRenderFlags
    {
    }
}
