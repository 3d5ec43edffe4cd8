// Stand-in for the engine's HingeJoint.
namespace UnityEngine
{
    public partial class HingeJoint : Joint
    {
        public JointMotor motor { get; set; }
        public JointLimits limits { get; set; }
        public JointSpring spring { get; set; }
        public bool useMotor { get; set; }
        public bool useLimits { get; set; }
        public bool useSpring { get; set; }
        /// <summary>
        /// Always 0 here, as is velocity; Unity reports the simulated hinge.
        /// </summary>
        public float angle { get; }
        public float velocity { get; }
    }
}
