// Stand-in for the engine's TouchScreenKeyboardType.
namespace UnityEngine
{
    public enum TouchScreenKeyboardType
    {
    }
}
