// Stand-in for the engine's JointProjectionMode.
namespace UnityEngine
{
    public enum JointProjectionMode
    {
    }
}
