// Stand-in for the engine's GUIStyle: the look of a control, kept as plain settings.
namespace UnityEngine
{
    public partial class GUIStyle
    {
        private static GUIStyle noStyle;

        public GUIStyle()
        {
        }

        public GUIStyle(GUIStyle other)
        {
            name = other.name;
            normal = Copy(other.normal);
            hover = Copy(other.hover);
            active = Copy(other.active);
            focused = Copy(other.focused);
            onNormal = Copy(other.onNormal);
            onHover = Copy(other.onHover);
            onActive = Copy(other.onActive);
            onFocused = Copy(other.onFocused);
            border = Copy(other.border);
            margin = Copy(other.margin);
            padding = Copy(other.padding);
            overflow = Copy(other.overflow);
            font = other.font;
            fontSize = other.fontSize;
            fontStyle = other.fontStyle;
            alignment = other.alignment;
            wordWrap = other.wordWrap;
            richText = other.richText;
            clipping = other.clipping;
            imagePosition = other.imagePosition;
            contentOffset = other.contentOffset;
            fixedWidth = other.fixedWidth;
            fixedHeight = other.fixedHeight;
            stretchWidth = other.stretchWidth;
            stretchHeight = other.stretchHeight;
        }

        private static GUIStyleState Copy(GUIStyleState state)
        {
            return state == null ? null : new GUIStyleState { background = state.background, textColor = state.textColor };
        }

        private static RectOffset Copy(RectOffset offset)
        {
            return offset == null ? null : new RectOffset(offset.left, offset.right, offset.top, offset.bottom);
        }

        public static GUIStyle none => noStyle ?? (noStyle = new GUIStyle());

        public string name { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public GUIStyleState hover { get; set; } = new GUIStyleState();
        public GUIStyleState active { get; set; } = new GUIStyleState();
        public GUIStyleState focused { get; set; } = new GUIStyleState();
        public GUIStyleState onNormal { get; set; } = new GUIStyleState();
        public GUIStyleState onHover { get; set; } = new GUIStyleState();
        public GUIStyleState onActive { get; set; } = new GUIStyleState();
        public GUIStyleState onFocused { get; set; } = new GUIStyleState();
        public RectOffset border { get; set; } = new RectOffset();
        public RectOffset margin { get; set; } = new RectOffset();
        public RectOffset padding { get; set; } = new RectOffset();
        public RectOffset overflow { get; set; } = new RectOffset();
        public Font font { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        public bool wordWrap { get; set; }
        public bool richText { get; set; }
        public TextClipping clipping { get; set; }
        public ImagePosition imagePosition { get; set; }
        public Vector2 contentOffset { get; set; }
        public float fixedWidth { get; set; }
        public float fixedHeight { get; set; }
        public bool stretchWidth { get; set; }
        public bool stretchHeight { get; set; }
        /// <summary>
        /// Never set, so it stays 0 here; Unity reports the line height of the style's font.
        /// </summary>
        public float lineHeight { get; }
        public bool isHeightDependantOnWidth { get; }

        /// <summary>
        /// Every Draw overload here has an empty body and paints nothing, whereas Unity renders the
        /// style's background and content into the rect.
        /// </summary>
        public void Draw(Rect position, bool isHover, bool isActive, bool on, bool hasKeyboardFocus)
        {
        }

        public void Draw(Rect position, string text, bool isHover, bool isActive, bool on, bool hasKeyboardFocus)
        {
        }

        public void Draw(Rect position, Texture image, bool isHover, bool isActive, bool on, bool hasKeyboardFocus)
        {
        }

        public void Draw(Rect position, GUIContent content, bool isHover, bool isActive, bool on, bool hasKeyboardFocus)
        {
        }

        public void Draw(Rect position, GUIContent content, int controlID)
        {
        }

        public void Draw(Rect position, GUIContent content, int controlID, bool on)
        {
        }

        public void DrawCursor(Rect position, GUIContent content, int controlID, int Character)
        {
        }

        public void DrawWithTextSelection(Rect position, GUIContent content, int controlID, int firstSelectedCharacter, int lastSelectedCharacter)
        {
        }

        /// <summary>
        /// Gives the zero vector here, and the next method gives index 0, whatever the text; Unity
        /// works both out from the laid-out text.
        /// </summary>
        public Vector2 GetCursorPixelPosition(Rect position, GUIContent content, int cursorStringIndex)
        {
            return default;
        }

        public int GetCursorStringIndex(Rect position, GUIContent content, Vector2 cursorPixelPosition)
        {
            return 0;
        }

        /// <summary>
        /// Every size query below gives zero, so layout built on CalcSize, such as
        /// GUILayoutUtility.GetRect with content, sees empty controls; Unity measures the content
        /// plus padding.
        /// </summary>
        public Vector2 CalcSize(GUIContent content)
        {
            return default;
        }

        public Vector2 CalcScreenSize(Vector2 contentSize)
        {
            return default;
        }

        public float CalcHeight(GUIContent content, float width)
        {
            return 0f;
        }

        public void CalcMinMaxWidth(GUIContent content, out float minWidth, out float maxWidth)
        {
            minWidth = 0f;
            maxWidth = 0f;
        }
    }
}
