// Stand-in for the engine's iOSActivityIndicatorStyle.
namespace UnityEngine
{
    public enum iOSActivityIndicatorStyle
    {
    }
}
