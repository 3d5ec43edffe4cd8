// Stand-in for the engine's CompareFunction.
namespace UnityEngine.Rendering
{
    public enum CompareFunction
    {
    }
}
