// Stand-in for the engine's EdgeCollider2D: the points as last set, and the counts derived from them.
namespace UnityEngine
{
    public partial class EdgeCollider2D : Collider2D
    {
        public Vector2[] points { get; set; } = new Vector2[0];
        public int pointCount => points?.Length ?? 0;
        public int edgeCount => pointCount > 0 ? pointCount - 1 : 0;

        public void Reset()
        {
        }
    }
}
