// Stand-in for the engine's FocusType.
namespace UnityEngine
{
    public enum FocusType
    {
    }
}
