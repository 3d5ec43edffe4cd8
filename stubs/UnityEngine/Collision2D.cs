// Stand-in for the engine's Collision2D: with no simulation, a collision with nothing.
namespace UnityEngine
{
    public partial class Collision2D
    {
        public Rigidbody2D rigidbody { get; }
        public Collider2D collider { get; }
        public Transform transform { get; }
        public GameObject gameObject { get; }
        public ContactPoint2D[] contacts { get; } = new ContactPoint2D[0];
        public Vector2 relativeVelocity { get; }
    }
}
