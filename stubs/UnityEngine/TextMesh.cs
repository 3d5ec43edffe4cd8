// Stand-in for the engine's TextMesh.
namespace UnityEngine
{
    public partial class TextMesh : Component
    {
        public string text { get; set; }
        public Font font { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public float offsetZ { get; set; }
        public TextAlignment alignment { get; set; }
        public TextAnchor anchor { get; set; }
        public float characterSize { get; set; }
        public float lineSpacing { get; set; }
        public float tabSize { get; set; }
        public bool richText { get; set; }
        /// <summary>
        /// Starts as transparent black here; a new Unity TextMesh is white.
        /// </summary>
        public Color color { get; set; }
    }
}
