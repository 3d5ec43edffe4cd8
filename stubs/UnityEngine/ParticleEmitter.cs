// Stand-in for the engine's ParticleEmitter: settings kept as set, no particles emitted.
namespace UnityEngine
{
    public partial class ParticleEmitter : Component
    {
        public float angularVelocity { get; set; }
        public bool emit { get; set; }
        public float emitterVelocityScale { get; set; }
        public bool enabled { get; set; } = true;
        public Vector3 localVelocity { get; set; }
        public float maxEmission { get; set; }
        public float maxEnergy { get; set; }
        public float maxSize { get; set; }
        public float minEmission { get; set; }
        public float minEnergy { get; set; }
        public float minSize { get; set; }
        public Particle[] particles { get; set; } = new Particle[0];
        public int particleCount => particles == null ? 0 : particles.Length;
        public float rndAngularVelocity { get; set; }
        public bool rndRotation { get; set; }
        public Vector3 rndVelocity { get; set; }
        public bool useWorldSpace { get; set; }
        public Vector3 worldVelocity { get; set; }

        public void ClearParticles()
        {
            particles = new Particle[0];
        }

        /// <summary>
        /// No Emit overload adds to particles, so particleCount changes only when particles is set
        /// or cleared; in Unity each call emits particles.
        /// </summary>
        public void Emit()
        {
        }

        public void Emit(int count)
        {
        }

        public void Emit(Vector3 pos, Vector3 velocity, float size, float energy, Color color)
        {
        }

        public void Emit(Vector3 pos, Vector3 velocity, float size, float energy, Color color, float rotation, float angularVelocity)
        {
        }

        public void Simulate(float deltaTime)
        {
        }
    }
}
