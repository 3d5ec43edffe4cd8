// Stand-in for the engine's NetworkStateSynchronization.
namespace UnityEngine
{
    public enum NetworkStateSynchronization
    {
    }
}
