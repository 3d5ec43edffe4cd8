// Stand-in for the engine's SpriteRenderer.
namespace UnityEngine
{
    public partial class SpriteRenderer : Renderer
    {
        public Color color { get; set; } = Color.white;
    }
}
