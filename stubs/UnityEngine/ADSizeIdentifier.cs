// Stand-in for the engine's ADSizeIdentifier.
namespace UnityEngine
{
    public enum ADSizeIdentifier
    {
    }
}
