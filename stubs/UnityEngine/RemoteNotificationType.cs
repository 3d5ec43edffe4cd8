// Stand-in for the engine's RemoteNotificationType.
namespace UnityEngine
{
    public enum RemoteNotificationType
    {
    }
}
