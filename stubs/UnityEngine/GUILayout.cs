// Stand-in for the engine's GUILayout.
namespace UnityEngine
{
    /// <summary>
    /// The GUI controls placed by GUILayoutUtility's plain layout. A layout control is clicked as a
    /// GUI control is, inside the rect that the layout gives it.
    /// </summary>
    public partial class GUILayout
    {
        public static void Label(string text, params GUILayoutOption[] options)
        {
            GUI.Label(GUILayoutUtility.GetRect(new GUIContent(text), GUI.skin.label, options), text);
        }

        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options)
        {
            GUI.Label(GUILayoutUtility.GetRect(new GUIContent(text), style, options), text, style);
        }

        public static void Label(GUIContent content, params GUILayoutOption[] options)
        {
            GUI.Label(GUILayoutUtility.GetRect(content, GUI.skin.label, options), content);
        }

        public static void Label(GUIContent content, GUIStyle style, params GUILayoutOption[] options)
        {
            GUI.Label(GUILayoutUtility.GetRect(content, style, options), content, style);
        }

        public static void Box(string text, params GUILayoutOption[] options)
        {
            GUI.Box(GUILayoutUtility.GetRect(new GUIContent(text), GUI.skin.box, options), text);
        }

        public static void Box(string text, GUIStyle style, params GUILayoutOption[] options)
        {
            GUI.Box(GUILayoutUtility.GetRect(new GUIContent(text), style, options), text, style);
        }

        public static void Box(GUIContent content, params GUILayoutOption[] options)
        {
            GUI.Box(GUILayoutUtility.GetRect(content, GUI.skin.box, options), content);
        }

        public static void Box(GUIContent content, GUIStyle style, params GUILayoutOption[] options)
        {
            GUI.Box(GUILayoutUtility.GetRect(content, style, options), content, style);
        }

        public static bool Button(string text, params GUILayoutOption[] options)
        {
            return GUI.Button(GUILayoutUtility.GetRect(new GUIContent(text), GUI.skin.button, options), text);
        }

        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options)
        {
            return GUI.Button(GUILayoutUtility.GetRect(new GUIContent(text), style, options), text, style);
        }

        public static bool Button(GUIContent content, params GUILayoutOption[] options)
        {
            return GUI.Button(GUILayoutUtility.GetRect(content, GUI.skin.button, options), content);
        }

        public static bool Button(GUIContent content, GUIStyle style, params GUILayoutOption[] options)
        {
            return GUI.Button(GUILayoutUtility.GetRect(content, style, options), content, style);
        }

        public static bool RepeatButton(string text, params GUILayoutOption[] options)
        {
            return GUI.RepeatButton(GUILayoutUtility.GetRect(new GUIContent(text), GUI.skin.button, options), text);
        }

        public static bool RepeatButton(string text, GUIStyle style, params GUILayoutOption[] options)
        {
            return GUI.RepeatButton(GUILayoutUtility.GetRect(new GUIContent(text), style, options), text, style);
        }

        public static bool RepeatButton(GUIContent content, params GUILayoutOption[] options)
        {
            return GUI.RepeatButton(GUILayoutUtility.GetRect(content, GUI.skin.button, options), content);
        }

        public static bool RepeatButton(GUIContent content, GUIStyle style, params GUILayoutOption[] options)
        {
            return GUI.RepeatButton(GUILayoutUtility.GetRect(content, style, options), content, style);
        }

        public static bool Toggle(bool value, string text, params GUILayoutOption[] options)
        {
            return GUI.Toggle(GUILayoutUtility.GetRect(new GUIContent(text), GUI.skin.toggle, options), value, text);
        }

        public static bool Toggle(bool value, string text, GUIStyle style, params GUILayoutOption[] options)
        {
            return GUI.Toggle(GUILayoutUtility.GetRect(new GUIContent(text), style, options), value, text, style);
        }

        public static bool Toggle(bool value, GUIContent content, params GUILayoutOption[] options)
        {
            return GUI.Toggle(GUILayoutUtility.GetRect(content, GUI.skin.toggle, options), value, content);
        }

        public static bool Toggle(bool value, GUIContent content, GUIStyle style, params GUILayoutOption[] options)
        {
            return GUI.Toggle(GUILayoutUtility.GetRect(content, style, options), value, content, style);
        }

        /// <summary>
        /// Only reserves a rect and returns the text as given: unlike Unity, no input edits it,
        /// nothing is drawn, and maxLength is ignored.
        /// </summary>
        public static string TextField(string text, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(new GUIContent(text), GUI.skin.textField, options);
            return text;
        }

        public static string TextField(string text, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(new GUIContent(text), style, options);
            return text;
        }

        public static string TextField(string text, int maxLength, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(new GUIContent(text), GUI.skin.textField, options);
            return text;
        }

        public static string TextField(string text, int maxLength, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(new GUIContent(text), style, options);
            return text;
        }

        /// <summary>
        /// Like the text fields, this returns the text unchanged and draws nothing, while Unity's
        /// text area returns the edited text.
        /// </summary>
        public static string TextArea(string text, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(new GUIContent(text), GUI.skin.textArea, options);
            return text;
        }

        public static string TextArea(string text, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(new GUIContent(text), style, options);
            return text;
        }

        public static string TextArea(string text, int maxLength, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(new GUIContent(text), GUI.skin.textArea, options);
            return text;
        }

        public static string TextArea(string text, int maxLength, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(new GUIContent(text), style, options);
            return text;
        }

        /// <summary>
        /// Returns the password as given and draws nothing; Unity draws it masked with maskChar and
        /// returns the edited string.
        /// </summary>
        public static string PasswordField(string password, char maskChar, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(new GUIContent(password), GUI.skin.textField, options);
            return password;
        }

        public static string PasswordField(string password, char maskChar, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(new GUIContent(password), style, options);
            return password;
        }

        public static string PasswordField(string password, char maskChar, int maxLength, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(new GUIContent(password), GUI.skin.textField, options);
            return password;
        }

        public static string PasswordField(string password, char maskChar, int maxLength, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(new GUIContent(password), style, options);
            return password;
        }

        /// <summary>
        /// Reserves one rect sized from an empty content rather than from the buttons, and returns
        /// selected unchanged; Unity draws the buttons and returns the index clicked.
        /// </summary>
        public static int Toolbar(int selected, string[] texts, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, GUI.skin.button, options);
            return selected;
        }

        public static int Toolbar(int selected, string[] texts, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, style, options);
            return selected;
        }

        public static int Toolbar(int selected, GUIContent[] contents, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, GUI.skin.button, options);
            return selected;
        }

        public static int Toolbar(int selected, GUIContent[] contents, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, style, options);
            return selected;
        }

        /// <summary>
        /// As with Toolbar, nothing is drawn, selected comes back unchanged and xCount is ignored;
        /// Unity lays the items out xCount per row and returns the one clicked.
        /// </summary>
        public static int SelectionGrid(int selected, string[] texts, int xCount, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, GUI.skin.button, options);
            return selected;
        }

        public static int SelectionGrid(int selected, string[] texts, int xCount, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, style, options);
            return selected;
        }

        public static int SelectionGrid(int selected, GUIContent[] contents, int xCount, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, GUI.skin.button, options);
            return selected;
        }

        public static int SelectionGrid(int selected, GUIContent[] contents, int xCount, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, style, options);
            return selected;
        }

        /// <summary>
        /// Returns value untouched and draws nothing; Unity returns the dragged value between
        /// leftValue and rightValue.
        /// </summary>
        public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, GUI.skin.horizontalSlider, options);
            return value;
        }

        /// <summary>
        /// The thumb style is ignored; only the slider style sizes the reserved rect.
        /// </summary>
        public static float HorizontalSlider(float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, slider, options);
            return value;
        }

        public static float VerticalSlider(float value, float topValue, float bottomValue, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, GUI.skin.verticalSlider, options);
            return value;
        }

        public static float VerticalSlider(float value, float topValue, float bottomValue, GUIStyle slider, GUIStyle thumb, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, slider, options);
            return value;
        }

        /// <summary>
        /// Scrollbars, like sliders, return value unchanged and draw nothing, where Unity returns
        /// the scrolled value.
        /// </summary>
        public static float HorizontalScrollbar(float value, float size, float leftValue, float rightValue, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, GUI.skin.horizontalScrollbar, options);
            return value;
        }

        public static float HorizontalScrollbar(float value, float size, float leftValue, float rightValue, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, style, options);
            return value;
        }

        public static float VerticalScrollbar(float value, float size, float topValue, float bottomValue, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, GUI.skin.verticalScrollbar, options);
            return value;
        }

        public static float VerticalScrollbar(float value, float size, float topValue, float bottomValue, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, style, options);
            return value;
        }

        public static void Space(float pixels)
        {
            var group = GUILayoutUtility.Current;
            if (group.horizontal)
                group.Advance(pixels, 0f);
            else
                group.Advance(0f, pixels);
        }

        /// <summary>
        /// Empty here, so it takes no space and pushes nothing aside, unlike Unity, where it
        /// expands to fill the space left in the group.
        /// </summary>
        public static void FlexibleSpace()
        {
        }

        public static void BeginHorizontal(params GUILayoutOption[] options)
        {
            GUILayoutUtility.BeginLayoutGroup(true, options);
        }

        /// <summary>
        /// The style, and the text or content in the overloads below, are ignored; Unity draws them
        /// behind the group and applies the style's padding.
        /// </summary>
        public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.BeginLayoutGroup(true, options);
        }

        public static void BeginHorizontal(string text, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.BeginLayoutGroup(true, options);
        }

        public static void BeginHorizontal(GUIContent content, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.BeginLayoutGroup(true, options);
        }

        public static void EndHorizontal()
        {
            GUILayoutUtility.EndLayoutGroup();
        }

        public static void BeginVertical(params GUILayoutOption[] options)
        {
            GUILayoutUtility.BeginLayoutGroup(false, options);
        }

        /// <summary>
        /// As with BeginHorizontal, the style and content are dropped here.
        /// </summary>
        public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.BeginLayoutGroup(false, options);
        }

        public static void BeginVertical(string text, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.BeginLayoutGroup(false, options);
        }

        public static void BeginVertical(GUIContent content, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.BeginLayoutGroup(false, options);
        }

        public static void EndVertical()
        {
            GUILayoutUtility.EndLayoutGroup();
        }

        /// <summary>Opens an area at a fixed rect: a GUI group there, with a vertical layout inside.</summary>
        public static void BeginArea(Rect screenRect)
        {
            GUI.BeginGroup(screenRect);
            GUILayoutUtility.Push(new GUILayoutUtility.LayoutGroup { rect = new Rect(0f, 0f, screenRect.width, screenRect.height), area = true });
        }

        /// <summary>
        /// This and the other overloads with text, content, image or style drop them and open a
        /// bare area; Unity draws them as the area's background.
        /// </summary>
        public static void BeginArea(Rect screenRect, string text)
        {
            BeginArea(screenRect);
        }

        public static void BeginArea(Rect screenRect, GUIContent content)
        {
            BeginArea(screenRect);
        }

        public static void BeginArea(Rect screenRect, GUIStyle style)
        {
            BeginArea(screenRect);
        }

        public static void BeginArea(Rect screenRect, string text, GUIStyle style)
        {
            BeginArea(screenRect);
        }

        public static void BeginArea(Rect screenRect, GUIContent content, GUIStyle style)
        {
            BeginArea(screenRect);
        }

        public static void EndArea()
        {
            if (GUILayoutUtility.Current.area)
            {
                GUILayoutUtility.Pop();
                GUI.EndGroup();
            }
        }

        /// <summary>
        /// Every overload ends in OpenScrollView and drops the styles and the always-show flags;
        /// Unity uses them to draw the scroll bars.
        /// </summary>
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options)
        {
            return OpenScrollView(scrollPosition, options);
        }

        public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style)
        {
            return OpenScrollView(scrollPosition, null);
        }

        public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style, params GUILayoutOption[] options)
        {
            return OpenScrollView(scrollPosition, options);
        }

        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options)
        {
            return OpenScrollView(scrollPosition, options);
        }

        public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar, params GUILayoutOption[] options)
        {
            return OpenScrollView(scrollPosition, options);
        }

        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar, params GUILayoutOption[] options)
        {
            return OpenScrollView(scrollPosition, options);
        }

        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar, GUIStyle background, params GUILayoutOption[] options)
        {
            return OpenScrollView(scrollPosition, options);
        }

        /// <summary>A scroll view over the space the group leaves: a GUI scroll view there, with a vertical layout inside.</summary>
        private static Vector2 OpenScrollView(Vector2 scrollPosition, GUILayoutOption[] options)
        {
            var group = GUILayoutUtility.Current;
            var rect = GUILayoutUtility.GetRect(group.AvailableWidth, group.AvailableHeight, options);
            // The view rect equals the visible rect, so content never scrolls, and scrollPosition
            // is returned as passed; Unity sizes the view from the laid-out content and returns
            // the position after the user scrolls.
            GUI.BeginScrollView(rect, scrollPosition, rect);
            GUILayoutUtility.Push(new GUILayoutUtility.LayoutGroup { rect = new Rect(0f, 0f, rect.width, rect.height), scrollView = true });
            return scrollPosition;
        }

        public static void EndScrollView()
        {
            if (GUILayoutUtility.Current.scrollView)
            {
                GUILayoutUtility.Pop();
                GUI.EndScrollView();
            }
        }

        public static GUILayoutOption Width(float width)
        {
            return new GUILayoutOption(GUILayoutOption.Type.FixedWidth, width);
        }

        public static GUILayoutOption Height(float height)
        {
            return new GUILayoutOption(GUILayoutOption.Type.FixedHeight, height);
        }

        public static GUILayoutOption MinWidth(float minWidth)
        {
            return new GUILayoutOption(GUILayoutOption.Type.MinWidth, minWidth);
        }

        public static GUILayoutOption MaxWidth(float maxWidth)
        {
            return new GUILayoutOption(GUILayoutOption.Type.MaxWidth, maxWidth);
        }

        public static GUILayoutOption MinHeight(float minHeight)
        {
            return new GUILayoutOption(GUILayoutOption.Type.MinHeight, minHeight);
        }

        public static GUILayoutOption MaxHeight(float maxHeight)
        {
            return new GUILayoutOption(GUILayoutOption.Type.MaxHeight, maxHeight);
        }

        public static GUILayoutOption ExpandWidth(bool expand)
        {
            return new GUILayoutOption(GUILayoutOption.Type.StretchWidth, expand ? 1f : 0f);
        }

        public static GUILayoutOption ExpandHeight(bool expand)
        {
            return new GUILayoutOption(GUILayoutOption.Type.StretchHeight, expand ? 1f : 0f);
        }

        public static void Label(Texture image, params GUILayoutOption[] options)
        {
            GUI.Label(GUILayoutUtility.GetRect(new GUIContent(image), GUI.skin.label, options), image);
        }

        public static void Label(Texture image, GUIStyle style, params GUILayoutOption[] options)
        {
            GUI.Label(GUILayoutUtility.GetRect(new GUIContent(image), style, options), image, style);
        }

        public static void Box(Texture image, params GUILayoutOption[] options)
        {
            GUI.Box(GUILayoutUtility.GetRect(new GUIContent(image), GUI.skin.box, options), image);
        }

        public static void Box(Texture image, GUIStyle style, params GUILayoutOption[] options)
        {
            GUI.Box(GUILayoutUtility.GetRect(new GUIContent(image), style, options), image, style);
        }

        public static bool Button(Texture image, params GUILayoutOption[] options)
        {
            return GUI.Button(GUILayoutUtility.GetRect(new GUIContent(image), GUI.skin.button, options), image);
        }

        public static bool Button(Texture image, GUIStyle style, params GUILayoutOption[] options)
        {
            return GUI.Button(GUILayoutUtility.GetRect(new GUIContent(image), style, options), image, style);
        }

        public static bool RepeatButton(Texture image, params GUILayoutOption[] options)
        {
            return GUI.RepeatButton(GUILayoutUtility.GetRect(new GUIContent(image), GUI.skin.button, options), image);
        }

        public static bool RepeatButton(Texture image, GUIStyle style, params GUILayoutOption[] options)
        {
            return GUI.RepeatButton(GUILayoutUtility.GetRect(new GUIContent(image), style, options), image, style);
        }

        public static bool Toggle(bool value, Texture image, params GUILayoutOption[] options)
        {
            return GUI.Toggle(GUILayoutUtility.GetRect(new GUIContent(image), GUI.skin.toggle, options), value, image);
        }

        public static bool Toggle(bool value, Texture image, GUIStyle style, params GUILayoutOption[] options)
        {
            return GUI.Toggle(GUILayoutUtility.GetRect(new GUIContent(image), style, options), value, image, style);
        }

        /// <summary>
        /// Like the text overloads, this sizes its rect from empty content and returns selected
        /// unchanged.
        /// </summary>
        public static int Toolbar(int selected, Texture[] images, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, GUI.skin.button, options);
            return selected;
        }

        public static int Toolbar(int selected, Texture[] images, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, style, options);
            return selected;
        }

        public static int SelectionGrid(int selected, Texture[] images, int xCount, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, GUI.skin.button, options);
            return selected;
        }

        public static int SelectionGrid(int selected, Texture[] images, int xCount, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.GetRect(GUIContent.none, style, options);
            return selected;
        }

        public static void BeginHorizontal(Texture image, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.BeginLayoutGroup(true, options);
        }

        public static void BeginVertical(Texture image, GUIStyle style, params GUILayoutOption[] options)
        {
            GUILayoutUtility.BeginLayoutGroup(false, options);
        }

        /// <summary>
        /// The image is dropped, as in the other BeginArea overloads; Unity draws it behind the
        /// area.
        /// </summary>
        public static void BeginArea(Rect screenRect, Texture image)
        {
            BeginArea(screenRect);
        }

        public static void BeginArea(Rect screenRect, Texture image, GUIStyle style)
        {
            BeginArea(screenRect);
        }
    }
}
