// Stand-in for the engine's NetworkPeerType.
namespace UnityEngine
{
    public enum NetworkPeerType
    {
    }
}
