// Stand-in for the engine's BoxCollider2D.
namespace UnityEngine
{
    public partial class BoxCollider2D : Collider2D
    {
        public Vector2 center { get; set; }
        public Vector2 size { get; set; }
    }
}
