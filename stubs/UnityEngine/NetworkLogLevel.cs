// Stand-in for the engine's NetworkLogLevel.
namespace UnityEngine
{
    public enum NetworkLogLevel
    {
    }
}
