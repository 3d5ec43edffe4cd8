// Stand-in for the engine's ParticleSystemSimulationSpace.
namespace UnityEngine
{
    public enum ParticleSystemSimulationSpace
    {
    }
}
