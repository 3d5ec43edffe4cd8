// Stand-in for the engine's CullMode.
namespace UnityEngine.Rendering
{
    public enum CullMode
    {
    }
}
