// Stand-in for the engine's ProceduralCacheSize.
namespace UnityEngine
{
    public enum ProceduralCacheSize
    {
    }
}
