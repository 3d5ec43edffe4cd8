// Stand-in for the engine's BlendMode.
namespace UnityEngine.Rendering
{
    public enum BlendMode
    {
    }
}
