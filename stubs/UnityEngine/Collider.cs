// Stand-in for the engine's Collider: a shape that takes part in physics queries.
namespace UnityEngine
{
    public partial class Collider : Component
    {
        public Rigidbody attachedRigidbody => gameObject != null ? GetComponent<Rigidbody>() : null;
        public bool enabled { get; set; }
        public bool isTrigger { get; set; }
        public PhysicMaterial material { get; set; }
        public PhysicMaterial sharedMaterial { get; set; }

        public Vector3 ClosestPointOnBounds(Vector3 position)
        {
            return default(Vector3);
        }
    }
}
