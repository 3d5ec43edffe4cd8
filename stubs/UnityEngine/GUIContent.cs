// Stand-in for the engine's GUIContent: the text, image and tooltip of a control.
namespace UnityEngine
{
    public partial class GUIContent
    {
        public static GUIContent none = new GUIContent("");

        public GUIContent()
        {
        }

        public GUIContent(string text)
        {
            this.text = text;
        }

        public GUIContent(string text, string tooltip)
        {
            this.text = text;
            this.tooltip = tooltip;
        }

        public GUIContent(Texture image)
        {
            this.image = image;
        }

        public GUIContent(string text, Texture image)
        {
            this.text = text;
            this.image = image;
        }

        public GUIContent(Texture image, string tooltip)
        {
            this.image = image;
            this.tooltip = tooltip;
        }

        public GUIContent(string text, Texture image, string tooltip)
        {
            this.text = text;
            this.image = image;
            this.tooltip = tooltip;
        }

        public GUIContent(GUIContent src)
        {
            text = src.text;
            image = src.image;
            tooltip = src.tooltip;
        }

        /// <summary>
        /// Text and tooltip stay null unless a constructor sets them, unlike Unity, which starts
        /// both as an empty string.
        /// </summary>
        public string text { get; set; }
        public Texture image { get; set; }
        public string tooltip { get; set; }
    }
}
