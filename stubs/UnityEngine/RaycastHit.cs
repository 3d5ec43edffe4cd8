// Stand-in for the engine's RaycastHit: what a physics query reports of a hit.
namespace UnityEngine
{
    public partial struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public Vector3 barycentricCoordinate { get; set; }
        public float distance { get; set; }
        public int triangleIndex { get; }
        public Vector2 textureCoord { get; }
        public Vector2 textureCoord2 { get; }
        public Vector2 lightmapCoord { get; }
        /// <summary>
        /// Always null here, unlike Unity, so rigidbody and transform are null too.
        /// </summary>
        public Collider collider { get; }
        public Rigidbody rigidbody => collider != null ? collider.attachedRigidbody : null;
        public Transform transform => rigidbody != null ? rigidbody.transform : collider != null ? collider.transform : null;
    }
}
