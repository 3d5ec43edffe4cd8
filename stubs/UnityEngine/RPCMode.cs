// Stand-in for the engine's RPCMode.
namespace UnityEngine
{
    public enum RPCMode
    {
    }
}
