// Stand-in for the engine's ParticleRenderMode.
namespace UnityEngine
{
    public enum ParticleRenderMode
    {
    }
}
