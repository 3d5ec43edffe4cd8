// Stand-in for the engine's ContactPoint2D.
namespace UnityEngine
{
    public partial struct ContactPoint2D
    {
        /// <summary>
        /// Always default here.
        /// </summary>
        public Vector2 point { get; }
        public Vector2 normal { get; }
        public Collider2D collider { get; }
        public Collider2D otherCollider { get; }
    }
}
