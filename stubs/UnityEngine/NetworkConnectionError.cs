// Stand-in for the engine's NetworkConnectionError.
namespace UnityEngine
{
    public enum NetworkConnectionError
    {
        NoError = 0,
        ConnectionFailed = 1,
        CreateSocketOrThreadFailure = 2
    }
}
