// Stand-in for the engine's GUIText.
namespace UnityEngine
{
    public partial class GUIText : GUIElement
    {
        /// <summary>
        /// Only stored here; Unity's component draws this text.
        /// </summary>
        public string text { get; set; }
        public Material material { get; set; }
        public Vector2 pixelOffset { get; set; }
        public Font font { get; set; }
        public TextAlignment alignment { get; set; }
        public TextAnchor anchor { get; set; }
        public float lineSpacing { get; set; }
        public float tabSize { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public bool richText { get; set; }
        public Color color { get; set; }
    }
}
