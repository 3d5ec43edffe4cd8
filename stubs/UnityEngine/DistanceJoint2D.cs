// Stand-in for the engine's DistanceJoint2D.
namespace UnityEngine
{
    public partial class DistanceJoint2D : Joint2D
    {
        /// <summary>
        /// Only stored; Unity enforces them.
        /// </summary>
        public Vector2 anchor { get; set; }
        public Vector2 connectedAnchor { get; set; }
        public float distance { get; set; }
        public bool maxDistanceOnly { get; set; }
    }
}
