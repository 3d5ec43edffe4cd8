// Stand-in for the engine's LightShadows.
namespace UnityEngine
{
    public enum LightShadows
    {
    }
}
