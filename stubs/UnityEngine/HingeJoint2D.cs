// Stand-in for the engine's HingeJoint2D: properties keep the value last set; with no simulation,
// the hinge stays at rest.
namespace UnityEngine
{
    public partial class HingeJoint2D : Joint2D
    {
        public Vector2 anchor { get; set; }
        public Vector2 connectedAnchor { get; set; }
        public bool useMotor { get; set; }
        public bool useLimits { get; set; }
        public JointMotor2D motor { get; set; }
        public JointAngleLimits2D limits { get; set; }
        public JointLimitState2D limitState { get; }
        public float referenceAngle { get; }
        public float jointAngle { get; }
        public float jointSpeed { get; }

        public float GetMotorTorque(float timeStep)
        {
            return 0f;
        }
    }
}
