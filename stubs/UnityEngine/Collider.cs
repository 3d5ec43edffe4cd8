// Stand-in for the engine's Collider: a shape that takes part in physics queries.
namespace UnityEngine
{
    public partial class Collider : Component
    {
        public Rigidbody attachedRigidbody => gameObject != null ? GetComponent<Rigidbody>() : null;
        public bool enabled { get; set; }
        public Bounds bounds { get; }
        public bool isTrigger { get; set; }
        public PhysicMaterial material { get; set; }
        public PhysicMaterial sharedMaterial { get; set; }

        public Vector3 ClosestPointOnBounds(Vector3 position)
        {
            return default(Vector3);
        }

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
        {
            // Always misses here; Unity casts the ray against this collider.
            hitInfo = default(RaycastHit);
            return false;
        }
    }
}
