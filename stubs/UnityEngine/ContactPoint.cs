// Stand-in for the engine's ContactPoint: one contact of a collision.
namespace UnityEngine
{
    public partial struct ContactPoint
    {
        public Vector3 point { get; }
        public Vector3 normal { get; }
        public Collider thisCollider { get; }
        public Collider otherCollider { get; }
    }
}
