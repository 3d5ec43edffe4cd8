// Stand-in for the engine's WheelHit: the contact of a wheel with the ground.
namespace UnityEngine
{
    public partial struct WheelHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public Vector3 forwardDir { get; set; }
        public Vector3 sidewaysDir { get; set; }
        public float force { get; set; }
        public float forwardSlip { get; set; }
        public float sidewaysSlip { get; set; }
        public Collider collider { get; set; }
    }
}
