// Stand-in for the engine's SplatPrototype.
namespace UnityEngine
{
    public partial class SplatPrototype
    {
        public Vector2 tileSize { get; set; }
        public Vector2 tileOffset { get; set; }
    }
}
