// Stand-in for the engine's ForceMode.
namespace UnityEngine
{
    public enum ForceMode
    {
        Force = 0
    }
}
