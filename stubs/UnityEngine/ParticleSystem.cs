// Stand-in for the engine's ParticleSystem: settings kept as set, play state set plainly, no simulation.
namespace UnityEngine
{
    public partial class ParticleSystem : Component
    {
        /// <summary>
        /// Always 0 here; Unity gives the length of the system's cycle in seconds.
        /// </summary>
        public float duration { get; }
        public float emissionRate { get; set; }
        public bool enableEmission { get; set; }
        public float gravityModifier { get; set; }
        public bool loop { get; set; }
        public int maxParticles { get; set; }
        public int particleCount { get; }
        public bool playOnAwake { get; set; }
        public float playbackSpeed { get; set; }
        public uint randomSeed { get; set; }
        public int safeCollisionEventSize { get; }
        public ParticleSystemSimulationSpace simulationSpace { get; set; }
        public Color startColor { get; set; }
        public float startDelay { get; set; }
        public float startLifetime { get; set; }
        public float startRotation { get; set; }
        public float startSize { get; set; }
        public float startSpeed { get; set; }
        public float time { get; set; }

        public bool isPlaying { get; private set; }
        public bool isPaused { get; private set; }
        public bool isStopped { get; private set; } = true;

        public void Play()
        {
            Play(true);
        }

        /// <summary>
        /// withChildren is ignored and only this system's flags change; Unity also plays the child
        /// systems.
        /// </summary>
        public void Play(bool withChildren)
        {
            isPlaying = true;
            isPaused = false;
            isStopped = false;
        }

        public void Pause()
        {
            Pause(true);
        }

        public void Pause(bool withChildren)
        {
            isPlaying = false;
            isPaused = true;
            isStopped = false;
        }

        public void Stop()
        {
            Stop(true);
        }

        public void Stop(bool withChildren)
        {
            isPlaying = false;
            isPaused = false;
            isStopped = true;
        }

        public void Clear()
        {
        }

        public void Clear(bool withChildren)
        {
        }

        public bool IsAlive()
        {
            return IsAlive(true);
        }

        public bool IsAlive(bool withChildren)
        {
            // Always false, even right after Play; Unity gives true while the system emits or has
            // live particles.
            return false;
        }

        public void Simulate(float t)
        {
        }

        public void Simulate(float t, bool withChildren)
        {
        }

        public void Simulate(float t, bool withChildren, bool restart)
        {
        }

        public void Emit(int count)
        {
        }

        public void Emit(Particle particle)
        {
        }

        public void Emit(Vector3 position, Vector3 velocity, float size, float lifetime, Color32 color)
        {
        }

        /// <summary>
        /// Copies nothing and returns 0; Unity fills the array with live particles and returns
        /// their count.
        /// </summary>
        public int GetParticles(Particle[] particles)
        {
            return 0;
        }

        public void SetParticles(Particle[] particles, int size)
        {
        }

        public int GetCollisionEvents(GameObject go, CollisionEvent[] collisionEvents)
        {
            return 0;
        }

        public partial struct Particle
        {
            public Color32 color { get; set; }
            public float angularVelocity { get; set; }
            public Vector3 axisOfRotation { get; set; }
            public float lifetime { get; set; }
            public Vector3 position { get; set; }
            public uint randomSeed { get; set; }
            public float randomValue { get; set; }
            public float rotation { get; set; }
            public float size { get; set; }
            public float startLifetime { get; set; }
            public Vector3 velocity { get; set; }
        }

        public partial struct CollisionEvent
        {
        }
    }
}
