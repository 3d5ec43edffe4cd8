// Stand-in for the engine's ScaleMode.
namespace UnityEngine
{
    public enum ScaleMode
    {
    }
}
