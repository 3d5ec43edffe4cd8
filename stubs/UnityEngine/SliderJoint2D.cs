// Stand-in for the engine's SliderJoint2D: properties keep the value last set; with no simulation,
// the slider stays at rest.
namespace UnityEngine
{
    public partial class SliderJoint2D : Joint2D
    {
        public Vector2 anchor { get; set; }
        public Vector2 connectedAnchor { get; set; }
        public float angle { get; set; }
        public bool useMotor { get; set; }
        public bool useLimits { get; set; }
        public JointMotor2D motor { get; set; }
        public JointTranslationLimits2D limits { get; set; }
        public JointLimitState2D limitState { get; }
        public float referenceAngle { get; }
        public float jointTranslation { get; }
        public float jointSpeed { get; }

        public float GetMotorForce(float timeStep)
        {
            return 0f;
        }
    }
}
