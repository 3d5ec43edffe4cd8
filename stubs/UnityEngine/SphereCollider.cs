// Stand-in for the engine's SphereCollider.
namespace UnityEngine
{
    public partial class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; }
    }
}
