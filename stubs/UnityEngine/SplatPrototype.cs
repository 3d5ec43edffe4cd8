// Stand-in for the engine's SplatPrototype.
namespace UnityEngine
{
    public partial class SplatPrototype
    {
        public Texture2D texture { get; set; }
        public Texture2D normalMap { get; set; }

        public Vector2 tileSize { get; set; }
        public Vector2 tileOffset { get; set; }
    }
}
