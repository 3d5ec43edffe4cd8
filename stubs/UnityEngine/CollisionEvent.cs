// Stand-in for the engine's CollisionEvent: a particle's collision, nested in ParticleSystem.
namespace UnityEngine
{
    public partial class ParticleSystem
    {
        public partial struct CollisionEvent
        {
            public Vector3 intersection { get; }
            public Vector3 normal { get; }
            public Vector3 velocity { get; }
            public Collider collider { get; }
        }
    }
}
