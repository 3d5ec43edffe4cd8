// Stand-in for the engine's NetworkDisconnection.
namespace UnityEngine
{
    public enum NetworkDisconnection
    {
    }
}
