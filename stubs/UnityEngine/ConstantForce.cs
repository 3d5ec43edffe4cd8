// Stand-in for the engine's ConstantForce.
namespace UnityEngine
{
    public partial class ConstantForce : Behaviour
    {
    }
}
