// Stand-in for the engine's Particle, the particle of the legacy ParticleEmitter.
namespace UnityEngine
{
    public partial struct Particle
    {
    }
}
