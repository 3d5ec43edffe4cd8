// Stand-in for the engine's ParticleRenderer: settings kept as set, nothing drawn.
namespace UnityEngine
{
    public partial class ParticleRenderer : Renderer
    {
        public float cameraVelocityScale { get; set; }
        public float lengthScale { get; set; }
        public float maxParticleSize { get; set; }

        public float maxPartileSize
        {
            get { return maxParticleSize; }
            set { maxParticleSize = value; }
        }

        public ParticleRenderMode particleRenderMode { get; set; }
        public float uvAnimationCycles { get; set; }
        public int uvAnimationXTile { get; set; }
        public int uvAnimationYTile { get; set; }
        public Rect[] uvTiles { get; set; }
        public float velocityScale { get; set; }
    }
}
