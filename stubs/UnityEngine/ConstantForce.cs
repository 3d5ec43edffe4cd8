// Stand-in for the engine's ConstantForce.
namespace UnityEngine
{
    public partial class ConstantForce : Behaviour
    {
        /// <summary>
        /// Only stored; Unity applies them.
        /// </summary>
        public Vector3 force { get; set; }
        public Vector3 relativeForce { get; set; }
        public Vector3 torque { get; set; }
        public Vector3 relativeTorque { get; set; }
    }
}
