// Stand-in for the engine's FontStyle.
namespace UnityEngine
{
    public enum FontStyle
    {
    }
}
