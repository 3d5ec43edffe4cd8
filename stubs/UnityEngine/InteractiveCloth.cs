// Stand-in for the engine's InteractiveCloth.
namespace UnityEngine
{
    public partial class InteractiveCloth : Cloth
    {
        public Mesh mesh { get; set; }

        public float friction { get; set; }
        public float density { get; set; }
        public float pressure { get; set; }
        public float collisionResponse { get; set; }
        public float tearFactor { get; set; }
        public float attachmentTearFactor { get; set; }
        public float attachmentResponse { get; set; }
        public bool isTeared { get; }

        /// <summary>
        /// Does nothing here, nor do the attach and detach calls; Unity acts on the simulated
        /// cloth.
        /// </summary>
        public void AddForceAtPosition(Vector3 force, Vector3 position, float radius, ForceMode mode = ForceMode.Force)
        {
        }

        public void AttachToCollider(Collider collider, bool tearable = false, bool twoWayInteraction = false)
        {
        }

        public void DetachFromCollider(Collider collider)
        {
        }
    }
}
