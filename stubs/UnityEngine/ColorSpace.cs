// Stand-in for the engine's ColorSpace.
namespace UnityEngine
{
    public enum ColorSpace
    {
    }
}
