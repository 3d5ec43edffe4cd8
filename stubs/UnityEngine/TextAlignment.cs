// Stand-in for the engine's TextAlignment.
namespace UnityEngine
{
    public enum TextAlignment
    {
    }
}
