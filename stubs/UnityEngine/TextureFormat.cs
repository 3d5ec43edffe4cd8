// Stand-in for the engine's TextureFormat.
namespace UnityEngine
{
    public enum TextureFormat
    {
        ARGB32 = 0
    }
}
