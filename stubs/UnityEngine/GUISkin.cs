// Stand-in for the engine's GUISkin: the styles that the GUI controls use, found by name.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public partial class GUISkin : ScriptableObject
    {
        public Font font { get; set; }
        public GUIStyle box { get; set; } = Named("box");
        public GUIStyle button { get; set; } = Named("button");
        public GUIStyle toggle { get; set; } = Named("toggle");
        public GUIStyle label { get; set; } = Named("label");
        public GUIStyle textField { get; set; } = Named("textfield");
        public GUIStyle textArea { get; set; } = Named("textarea");
        public GUIStyle window { get; set; } = Named("window");
        public GUIStyle horizontalSlider { get; set; } = Named("horizontalslider");
        public GUIStyle horizontalSliderThumb { get; set; } = Named("horizontalsliderthumb");
        public GUIStyle verticalSlider { get; set; } = Named("verticalslider");
        public GUIStyle verticalSliderThumb { get; set; } = Named("verticalsliderthumb");
        public GUIStyle horizontalScrollbar { get; set; } = Named("horizontalscrollbar");
        public GUIStyle horizontalScrollbarThumb { get; set; } = Named("horizontalscrollbarthumb");
        public GUIStyle horizontalScrollbarLeftButton { get; set; } = Named("horizontalscrollbarleftbutton");
        public GUIStyle horizontalScrollbarRightButton { get; set; } = Named("horizontalscrollbarrightbutton");
        public GUIStyle verticalScrollbar { get; set; } = Named("verticalscrollbar");
        public GUIStyle verticalScrollbarThumb { get; set; } = Named("verticalscrollbarthumb");
        public GUIStyle verticalScrollbarUpButton { get; set; } = Named("verticalscrollbarupbutton");
        public GUIStyle verticalScrollbarDownButton { get; set; } = Named("verticalscrollbardownbutton");
        public GUIStyle scrollView { get; set; } = Named("scrollview");
        public GUIStyle[] customStyles { get; set; } = new GUIStyle[0];
        public GUISettings settings { get; } = new GUISettings();

        private static GUIStyle Named(string name)
        {
            return new GUIStyle { name = name };
        }

        /// <summary>The style of that name (case ignored), among the skin's styles and its custom ones; null if none.</summary>
        public GUIStyle GetStyle(string styleName)
        {
            // A name with no match gives null here, whereas Unity's GetStyle logs a warning and
            // returns GUIStyle.none, and only FindStyle gives null.
            return Styles().FirstOrDefault(s => s != null && string.Equals(s.name, styleName, System.StringComparison.OrdinalIgnoreCase));
        }

        public GUIStyle FindStyle(string styleName)
        {
            return GetStyle(styleName);
        }

        public IEnumerator<GUIStyle> GetEnumerator()
        {
            return Styles().Where(s => s != null).GetEnumerator();
        }

        private List<GUIStyle> Styles()
        {
            var styles = new List<GUIStyle>
            {
                box, button, toggle, label, textField, textArea, window, horizontalSlider, horizontalSliderThumb,
                verticalSlider, verticalSliderThumb, horizontalScrollbar, horizontalScrollbarThumb,
                horizontalScrollbarLeftButton, horizontalScrollbarRightButton, verticalScrollbar,
                verticalScrollbarThumb, verticalScrollbarUpButton, verticalScrollbarDownButton, scrollView
            };
            if (customStyles != null)
                styles.AddRange(customStyles);
            return styles;
        }
    }
}
