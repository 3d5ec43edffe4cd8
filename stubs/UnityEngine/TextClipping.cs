// Stand-in for the engine's TextClipping.
namespace UnityEngine
{
    public enum TextClipping
    {
    }
}
