// Stand-in for the engine's Collider2D: properties keep the value last set; with no simulation, no
// point lies inside a collider.
namespace UnityEngine
{
    public partial class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
        public PhysicsMaterial2D sharedMaterial { get; set; }
        public Rigidbody2D attachedRigidbody { get; }
        public int shapeCount { get; }
        public Bounds bounds { get; }

        public bool OverlapPoint(Vector2 point)
        {
            return false;
        }
    }
}
