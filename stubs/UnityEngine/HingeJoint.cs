// Stand-in for the engine's HingeJoint.
namespace UnityEngine
{
    public partial class HingeJoint : Joint
    {
    }
}
