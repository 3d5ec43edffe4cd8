// Stand-in for the engine's FogMode.
namespace UnityEngine
{
    public enum FogMode
    {
    }
}
