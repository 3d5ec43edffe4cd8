// Stand-in for the engine's LightRenderMode.
namespace UnityEngine
{
    public enum LightRenderMode
    {
    }
}
