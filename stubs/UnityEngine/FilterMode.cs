// Stand-in for the engine's FilterMode.
namespace UnityEngine
{
    public enum FilterMode
    {
    }
}
