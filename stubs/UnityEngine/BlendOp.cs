// Stand-in for the engine's BlendOp.
namespace UnityEngine.Rendering
{
    public enum BlendOp
    {
    }
}
