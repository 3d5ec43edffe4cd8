// Stand-in for the engine's SpringJoint2D.
namespace UnityEngine
{
    public partial class SpringJoint2D : Joint2D
    {
        public Vector2 anchor { get; set; }
        public Vector2 connectedAnchor { get; set; }
        public float distance { get; set; }
        public float dampingRatio { get; set; }
        public float frequency { get; set; }
    }
}
