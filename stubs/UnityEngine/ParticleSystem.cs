// Stand-in for the engine's ParticleSystem.
namespace UnityEngine
{
    public partial class ParticleSystem : Component
    {
    }
}
