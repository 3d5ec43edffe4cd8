// Stand-in for the engine's GUIContent: the text and tooltip of a control.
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

        public GUIContent(GUIContent src)
        {
            text = src.text;
            tooltip = src.tooltip;
        }

        public string text { get; set; }
        public string tooltip { get; set; }
    }
}
