// Stand-in for the engine's IMECompositionMode.
namespace UnityEngine
{
    public enum IMECompositionMode
    {
    }
}
