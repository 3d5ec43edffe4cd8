// Stand-in for the engine's Rigidbody: no simulation, so forces change nothing.
namespace UnityEngine
{
    public partial class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public float drag { get; set; }
        public float angularDrag { get; set; }
        public float mass { get; set; }
        public bool useGravity { get; set; }
        public bool isKinematic { get; set; }
        public bool freezeRotation { get; set; }
        public RigidbodyConstraints constraints { get; set; }
        public CollisionDetectionMode collisionDetectionMode { get; set; }
        public Vector3 centerOfMass { get; set; }
        /// <summary>
        /// Never set, so always zero here; Unity computes it in world space.
        /// </summary>
        public Vector3 worldCenterOfMass { get; }
        public Quaternion inertiaTensorRotation { get; set; }
        public Vector3 inertiaTensor { get; set; }
        public bool detectCollisions { get; set; }
        public bool useConeFriction { get; set; }
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; }
        public RigidbodyInterpolation interpolation { get; set; }
        public int solverIterationCount { get; set; }
        public float sleepVelocity { get; set; }
        public float sleepAngularVelocity { get; set; }
        public float maxAngularVelocity { get; set; }

        /// <summary>
        /// Empty in this stub, like every force, torque, Sleep and WakeUp method below; Unity
        /// applies them to the simulated body.
        /// </summary>
        public void SetDensity(float density)
        {
        }

        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
        {
        }

        public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force)
        {
        }

        public void AddRelativeForce(Vector3 force, ForceMode mode = ForceMode.Force)
        {
        }

        public void AddRelativeForce(float x, float y, float z, ForceMode mode = ForceMode.Force)
        {
        }

        public void AddTorque(Vector3 torque, ForceMode mode = ForceMode.Force)
        {
        }

        public void AddTorque(float x, float y, float z, ForceMode mode = ForceMode.Force)
        {
        }

        public void AddRelativeTorque(Vector3 torque, ForceMode mode = ForceMode.Force)
        {
        }

        public void AddRelativeTorque(float x, float y, float z, ForceMode mode = ForceMode.Force)
        {
        }

        public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode = ForceMode.Force)
        {
        }

        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier = 0f, ForceMode mode = ForceMode.Force)
        {
        }

        public Vector3 ClosestPointOnBounds(Vector3 position)
        {
            return default(Vector3);
        }

        public Vector3 GetRelativePointVelocity(Vector3 relativePoint)
        {
            return default(Vector3);
        }

        public Vector3 GetPointVelocity(Vector3 worldPoint)
        {
            return default(Vector3);
        }

        public void MovePosition(Vector3 position)
        {
            this.position = position;
        }

        public void MoveRotation(Quaternion rot)
        {
            rotation = rot;
        }

        public void Sleep()
        {
        }

        public bool IsSleeping()
        {
            // Always false here; Unity reports whether the body is asleep.
            return false;
        }

        public void WakeUp()
        {
        }

        public bool SweepTest(Vector3 direction, out RaycastHit hitInfo, float distance = float.PositiveInfinity)
        {
            // Never hits in this stub, while Unity sweeps the body's colliders along the
            // direction.
            hitInfo = default(RaycastHit);
            return false;
        }

        public RaycastHit[] SweepTestAll(Vector3 direction, float distance = float.PositiveInfinity)
        {
            return new RaycastHit[0];
        }

        public void SetMaxAngularVelocity(float a)
        {
            maxAngularVelocity = a;
        }
    }
}
