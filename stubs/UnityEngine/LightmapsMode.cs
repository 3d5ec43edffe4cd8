// Stand-in for the engine's LightmapsMode.
namespace UnityEngine
{
    public enum LightmapsMode
    {
    }
}
