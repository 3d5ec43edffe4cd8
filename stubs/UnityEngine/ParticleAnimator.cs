// Stand-in for the engine's ParticleAnimator: settings kept as set.
namespace UnityEngine
{
    public partial class ParticleAnimator : Component
    {
        public bool autodestruct { get; set; }
        public Color[] colorAnimation { get; set; }
        public float damping { get; set; }
        public bool doesAnimateColor { get; set; }
        public Vector3 force { get; set; }
        public Vector3 localRotationAxis { get; set; }
        public Vector3 rndForce { get; set; }
        public float sizeGrow { get; set; }
        public Vector3 worldRotationAxis { get; set; }
    }
}
