// Stand-in for the engine's ShadowProjection.
namespace UnityEngine
{
    public enum ShadowProjection
    {
    }
}
