// Stand-in for the engine's ADPosition.
namespace UnityEngine
{
    public enum ADPosition
    {
    }
}
