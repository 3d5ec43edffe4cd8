// Stand-in for the engine's ADErrorCode.
namespace UnityEngine
{
    public enum ADErrorCode
    {
    }
}
