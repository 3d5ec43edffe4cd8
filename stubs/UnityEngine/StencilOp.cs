// Stand-in for the engine's StencilOp.
namespace UnityEngine.Rendering
{
    public enum StencilOp
    {
    }
}
