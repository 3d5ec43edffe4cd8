// Stand-in for the engine's JointLimits.
namespace UnityEngine
{
    public partial struct JointLimits
    {
        public float min { get; set; }
        public float minBounce { get; set; }
        public float max { get; set; }
        public float maxBounce { get; set; }
    }
}
