// Stand-in for the engine's JointMotor.
namespace UnityEngine
{
    public partial struct JointMotor
    {
        public float targetVelocity;
        public float force;
        public bool freeSpin;
    }
}
