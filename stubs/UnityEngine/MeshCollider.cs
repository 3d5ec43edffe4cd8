// Stand-in for the engine's MeshCollider.
namespace UnityEngine
{
    public partial class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }

        public bool convex { get; set; }
        public bool smoothSphereCollisions { get; set; }
    }
}
