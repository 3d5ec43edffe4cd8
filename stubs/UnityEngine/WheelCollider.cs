// Stand-in for the engine's WheelCollider: no simulation, so the wheel never touches the ground.
namespace UnityEngine
{
    public partial class WheelCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; }
        public float suspensionDistance { get; set; }
        public JointSpring suspensionSpring { get; set; }
        public float mass { get; set; }
        public WheelFrictionCurve forwardFriction { get; set; }
        public WheelFrictionCurve sidewaysFriction { get; set; }
        public float motorTorque { get; set; }
        public float brakeTorque { get; set; }
        public float steerAngle { get; set; }
        public bool isGrounded => false;
        /// <summary>
        /// rpm stays 0 here, while Unity reports the wheel's rotation speed.
        /// </summary>
        public float rpm { get; }

        public bool GetGroundHit(out WheelHit hit)
        {
            hit = default(WheelHit);
            return false;
        }
    }
}
