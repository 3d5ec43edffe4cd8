// Stand-in for the engine's CubemapFace.
namespace UnityEngine
{
    public enum CubemapFace
    {
    }
}
