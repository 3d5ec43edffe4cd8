// Stand-in for the engine's RenderingPath.
namespace UnityEngine
{
    public enum RenderingPath
    {
    }
}
