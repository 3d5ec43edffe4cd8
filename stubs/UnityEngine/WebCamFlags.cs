// Stand-in for the engine's WebCamFlags.
namespace UnityEngine
{
    public enum WebCamFlags
    {
    }
}
