// Stand-in for the engine's SkinQuality.
namespace UnityEngine
{
    public enum SkinQuality
    {
    }
}
