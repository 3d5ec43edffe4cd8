// Stand-in for the engine's ConnectionTesterStatus.
namespace UnityEngine
{
    public enum ConnectionTesterStatus
    {
        Undetermined = 0
    }
}
