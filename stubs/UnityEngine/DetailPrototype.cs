// Stand-in for the engine's DetailPrototype.
namespace UnityEngine
{
    public partial class DetailPrototype
    {
        public Texture2D prototypeTexture { get; set; }

        public GameObject prototype { get; set; }
        public bool usePrototypeMesh { get; set; }
        public float minWidth { get; set; }
        public float maxWidth { get; set; }
        public float minHeight { get; set; }
        public float maxHeight { get; set; }
        public float noiseSpread { get; set; }
        public float bendFactor { get; set; }
        public Color healthyColor { get; set; }
        public Color dryColor { get; set; }
        public DetailRenderMode renderMode { get; set; }
    }
}
