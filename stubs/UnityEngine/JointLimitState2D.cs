// Stand-in for the engine's JointLimitState2D.
namespace UnityEngine
{
    public enum JointLimitState2D
    {
    }
}
