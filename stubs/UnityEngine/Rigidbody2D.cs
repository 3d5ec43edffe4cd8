// Stand-in for the engine's Rigidbody2D: properties keep the value last set; with no simulation,
// forces and moves change nothing and the point and vector queries give zero.
namespace UnityEngine
{
    public partial class Rigidbody2D : Component
    {
        /// <summary>
        /// Changed only by Sleep and WakeUp; in Unity, setting velocity or adding force also wakes
        /// the body.
        /// </summary>
        private bool sleeping;

        public Vector2 position { get; set; }
        public float rotation { get; set; }
        public Vector2 velocity { get; set; }
        public float angularVelocity { get; set; }
        /// <summary>
        /// mass, gravityScale and simulated start at zero or false here, where a new Unity body
        /// starts with 1, 1 and true.
        /// </summary>
        public float mass { get; set; }
        public float drag { get; set; }
        public float angularDrag { get; set; }
        public float gravityScale { get; set; }
        public float inertia { get; set; }
        public Vector2 centerOfMass { get; set; }
        public Vector2 worldCenterOfMass { get; }
        public bool fixedAngle { get; set; }
        public bool isKinematic { get; set; }
        public bool simulated { get; set; }
        public RigidbodyInterpolation2D interpolation { get; set; }
        public RigidbodySleepMode2D sleepMode { get; set; }
        public CollisionDetectionMode2D collisionDetectionMode { get; set; }

        public void MovePosition(Vector2 position)
        {
        }

        public void MoveRotation(float angle)
        {
        }

        public bool IsSleeping()
        {
            return sleeping;
        }

        public bool IsAwake()
        {
            return !sleeping;
        }

        public void Sleep()
        {
            sleeping = true;
        }

        public void WakeUp()
        {
            sleeping = false;
        }

        public void AddForce(Vector2 force, ForceMode2D mode = default)
        {
        }

        public void AddRelativeForce(Vector2 relativeForce, ForceMode2D mode = default)
        {
        }

        public void AddForceAtPosition(Vector2 force, Vector2 position, ForceMode2D mode = default)
        {
        }

        public void AddTorque(float torque, ForceMode2D mode = default)
        {
        }

        public Vector2 GetPoint(Vector2 point)
        {
            return default;
        }

        public Vector2 GetRelativePoint(Vector2 relativePoint)
        {
            return default;
        }

        public Vector2 GetVector(Vector2 vector)
        {
            return default;
        }

        public Vector2 GetRelativeVector(Vector2 relativeVector)
        {
            return default;
        }

        public Vector2 GetPointVelocity(Vector2 point)
        {
            return default;
        }

        public Vector2 GetRelativePointVelocity(Vector2 relativePoint)
        {
            return default;
        }
    }
}
