// Stand-in for the engine's GUITexture.
namespace UnityEngine
{
    public partial class GUITexture : GUIElement
    {
        /// <summary>
        /// Only stored; Unity's component draws this texture.
        /// </summary>
        public Color color { get; set; }
        public Texture texture { get; set; }
        public Rect pixelInset { get; set; }
        public RectOffset border { get; set; } = new RectOffset();
    }
}
