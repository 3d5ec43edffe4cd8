// Stand-in for the engine's AndroidActivityIndicatorStyle.
namespace UnityEngine
{
    public enum AndroidActivityIndicatorStyle
    {
    }
}
