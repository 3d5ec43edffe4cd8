// Stand-in for the engine's FixedJoint.
namespace UnityEngine
{
    public partial class FixedJoint : Joint
    {
    }
}
