// Stand-in for the engine's Joint2D: properties keep the value last set; with no simulation, the
// joint carries no force or torque.
namespace UnityEngine
{
    public partial class Joint2D : Behaviour
    {
        public Rigidbody2D connectedBody { get; set; }
        public bool collideConnected { get; set; }

        public Vector2 GetReactionForce(float timeStep)
        {
            return default;
        }

        public float GetReactionTorque(float timeStep)
        {
            return 0f;
        }
    }
}
