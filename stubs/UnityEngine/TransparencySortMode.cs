// Stand-in for the engine's TransparencySortMode.
namespace UnityEngine
{
    public enum TransparencySortMode
    {
    }
}
