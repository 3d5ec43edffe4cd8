// Stand-in for the engine's CharacterController: no simulation, so moves collide with nothing.
namespace UnityEngine
{
    public partial class CharacterController : Collider
    {
        public bool isGrounded => false;
        public Vector3 velocity { get; }
        public CollisionFlags collisionFlags { get; }
        public float radius { get; set; }
        public float height { get; set; }
        public Vector3 center { get; set; }
        public float slopeLimit { get; set; }
        public float stepOffset { get; set; }
        public bool detectCollisions { get; set; }

        public bool SimpleMove(Vector3 speed)
        {
            return false;
        }

        public CollisionFlags Move(Vector3 motion)
        {
            // Unlike Unity, which moves the transform, this leaves the transform in place and
            // returns no flags.
            return default(CollisionFlags);
        }
    }
}
