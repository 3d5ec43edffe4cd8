// Stand-in for the engine's JointAngleLimits2D.
namespace UnityEngine
{
    public partial struct JointAngleLimits2D
    {
        public float min { get; set; }
        public float max { get; set; }
    }
}
