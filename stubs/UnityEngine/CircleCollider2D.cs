// Stand-in for the engine's CircleCollider2D.
namespace UnityEngine
{
    public partial class CircleCollider2D : Collider2D
    {
        public Vector2 center { get; set; }
        public float radius { get; set; }
    }
}
