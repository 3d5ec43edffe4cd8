// Stand-in for the engine's MasterServerEvent.
namespace UnityEngine
{
    public enum MasterServerEvent
    {
    }
}
