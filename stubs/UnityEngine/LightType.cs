// Stand-in for the engine's LightType.
namespace UnityEngine
{
    public enum LightType
    {
    }
}
