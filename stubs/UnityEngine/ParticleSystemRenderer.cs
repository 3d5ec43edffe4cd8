// Stand-in for the engine's ParticleSystemRenderer: settings kept as set, nothing drawn.
namespace UnityEngine
{
    public partial class ParticleSystemRenderer : Renderer
    {
        public Mesh mesh { get; set; }

        public float cameraVelocityScale { get; set; }
        public float lengthScale { get; set; }
        public float maxParticleSize { get; set; }
        public ParticleSystemRenderMode renderMode { get; set; }
        public float velocityScale { get; set; }
    }
}
