// Stand-in for the engine's ParticleSystemRenderMode.
namespace UnityEngine
{
    public enum ParticleSystemRenderMode
    {
    }
}
