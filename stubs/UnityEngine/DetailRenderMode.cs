// Stand-in for the engine's DetailRenderMode.
namespace UnityEngine
{
    public enum DetailRenderMode
    {
    }
}
