// Stand-in for the engine's ParticleEmitter.
namespace UnityEngine
{
    public partial class ParticleEmitter : Component
    {
    }
}
