// Stand-in for the engine's GUI.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Immediate-mode controls. A mouse-down Event.current inside a control's rect is a click (a
    /// button returns true, a toggle flips); otherwise a control returns its value unchanged.
    /// Groups and scroll views offset the rects of the controls inside them.
    /// </summary>
    public partial class GUI
    {
        public delegate void WindowFunction(int id);

        /// <summary>An open group or scroll view: its visible rect and its origin, both on screen.</summary>
        private struct Group
        {
            public Rect clip;
            public Vector2 origin;
        }

        private static readonly Stack<Group> groups = new Stack<Group>();
        private static GUISkin currentSkin;
        private static string focusedControl = "";

        public static GUISkin skin
        {
            get { return currentSkin ?? (currentSkin = new GUISkin()); }
            set { currentSkin = value; }
        }

        public static Color color { get; set; } = Color.white;
        public static Color backgroundColor { get; set; } = Color.white;
        public static Color contentColor { get; set; } = Color.white;
        public static bool changed { get; set; }
        public static bool enabled { get; set; } = true;
        public static int depth { get; set; }
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static string tooltip { get; set; }

        /// <summary>The screen position of the current group's origin.</summary>
        internal static Vector2 Origin => groups.Count > 0 ? groups.Peek().origin : Vector2.zero;

        /// <summary>Whether a screen point lies on a rect given in the current group's coordinates, within every open group.</summary>
        internal static bool Hits(Rect position, Vector2 screenPoint)
        {
            var origin = Origin;
            if (!new Rect(position.x + origin.x, position.y + origin.y, position.width, position.height).Contains(screenPoint))
                return false;
            foreach (var group in groups)
            {
                if (!group.clip.Contains(screenPoint))
                    return false;
            }
            return true;
        }

        private static void Push(Rect position, Vector2 scroll)
        {
            var origin = Origin;
            var clip = new Rect(position.x + origin.x, position.y + origin.y, position.width, position.height);
            groups.Push(new Group { clip = clip, origin = new Vector2(clip.x - scroll.x, clip.y - scroll.y) });
        }

        private static void Pop()
        {
            // An unmatched EndGroup is ignored here, while Unity reports an error for it.
            if (groups.Count > 0)
                groups.Pop();
        }

        /// <summary>
        /// A click here is a single mouse-down inside the rect, while Unity's button fires on the
        /// mouse-up that follows a press on it.
        /// </summary>
        private static bool Click(Rect position)
        {
            return Event.ClickIn(position);
        }

        private static bool Toggled(Rect position, bool value)
        {
            if (!Click(position))
                return value;
            changed = true;
            return !value;
        }

        /// <summary>
        /// Labels and boxes draw nothing here, while Unity renders them.
        /// </summary>
        public static void Label(Rect position, string text)
        {
        }

        public static void Label(Rect position, GUIContent content)
        {
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
        }

        public static void Label(Rect position, GUIContent content, GUIStyle style)
        {
        }

        public static void Box(Rect position, string text)
        {
        }

        public static void Box(Rect position, GUIContent content)
        {
        }

        public static void Box(Rect position, string text, GUIStyle style)
        {
        }

        public static void Box(Rect position, GUIContent content, GUIStyle style)
        {
        }

        public static bool Button(Rect position, string text)
        {
            return Click(position);
        }

        public static bool Button(Rect position, GUIContent content)
        {
            return Click(position);
        }

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            return Click(position);
        }

        public static bool Button(Rect position, GUIContent content, GUIStyle style)
        {
            return Click(position);
        }

        /// <summary>
        /// Behaves the same as Button here, while Unity's RepeatButton keeps returning true for as
        /// long as the button is held down.
        /// </summary>
        public static bool RepeatButton(Rect position, string text)
        {
            return Click(position);
        }

        public static bool RepeatButton(Rect position, GUIContent content)
        {
            return Click(position);
        }

        public static bool RepeatButton(Rect position, string text, GUIStyle style)
        {
            return Click(position);
        }

        public static bool RepeatButton(Rect position, GUIContent content, GUIStyle style)
        {
            return Click(position);
        }

        public static bool Toggle(Rect position, bool value, string text)
        {
            return Toggled(position, value);
        }

        public static bool Toggle(Rect position, bool value, GUIContent content)
        {
            return Toggled(position, value);
        }

        public static bool Toggle(Rect position, bool value, string text, GUIStyle style)
        {
            return Toggled(position, value);
        }

        public static bool Toggle(Rect position, bool value, GUIContent content, GUIStyle style)
        {
            return Toggled(position, value);
        }

        public static bool Toggle(Rect position, int id, bool value, GUIContent content, GUIStyle style)
        {
            return Toggled(position, value);
        }

        /// <summary>
        /// Text fields never edit here: keys in Event.current are ignored and maxLength is not
        /// applied, so the text comes back as given, while Unity applies typed keys.
        /// </summary>
        public static string TextField(Rect position, string text)
        {
            return text;
        }

        public static string TextField(Rect position, string text, int maxLength)
        {
            return text;
        }

        public static string TextField(Rect position, string text, GUIStyle style)
        {
            return text;
        }

        public static string TextField(Rect position, string text, int maxLength, GUIStyle style)
        {
            return text;
        }

        public static string TextArea(Rect position, string text)
        {
            return text;
        }

        public static string TextArea(Rect position, string text, int maxLength)
        {
            return text;
        }

        public static string TextArea(Rect position, string text, GUIStyle style)
        {
            return text;
        }

        public static string TextArea(Rect position, string text, int maxLength, GUIStyle style)
        {
            return text;
        }

        /// <summary>
        /// The password comes back as given, because typed keys are not applied here, unlike in
        /// Unity.
        /// </summary>
        public static string PasswordField(Rect position, string password, char maskChar)
        {
            return password;
        }

        public static string PasswordField(Rect position, string password, char maskChar, int maxLength)
        {
            return password;
        }

        public static string PasswordField(Rect position, string password, char maskChar, GUIStyle style)
        {
            return password;
        }

        public static string PasswordField(Rect position, string password, char maskChar, int maxLength, GUIStyle style)
        {
            return password;
        }

        /// <summary>
        /// Clicks are not checked here, so the selection comes back unchanged, while Unity selects
        /// the clicked cell.
        /// </summary>
        public static int Toolbar(Rect position, int selected, string[] texts)
        {
            return selected;
        }

        public static int Toolbar(Rect position, int selected, GUIContent[] content)
        {
            return selected;
        }

        public static int Toolbar(Rect position, int selected, string[] texts, GUIStyle style)
        {
            return selected;
        }

        public static int Toolbar(Rect position, int selected, GUIContent[] contents, GUIStyle style)
        {
            return selected;
        }

        public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount)
        {
            return selected;
        }

        public static int SelectionGrid(Rect position, int selected, GUIContent[] content, int xCount)
        {
            return selected;
        }

        public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount, GUIStyle style)
        {
            return selected;
        }

        public static int SelectionGrid(Rect position, int selected, GUIContent[] contents, int xCount, GUIStyle style)
        {
            return selected;
        }

        /// <summary>
        /// Returns value unchanged, because dragging is not handled here, while Unity moves the
        /// value with the thumb.
        /// </summary>
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
        {
            return value;
        }

        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb)
        {
            return value;
        }

        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue)
        {
            return value;
        }

        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue, GUIStyle slider, GUIStyle thumb)
        {
            return value;
        }

        public static float Slider(Rect position, float value, float size, float start, float end, GUIStyle slider, GUIStyle thumb, bool horiz, int id)
        {
            return value;
        }

        /// <summary>
        /// Scrollbars also return value unchanged here, while Unity changes it on drags and clicks.
        /// </summary>
        public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue)
        {
            return value;
        }

        public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue, GUIStyle style)
        {
            return value;
        }

        public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue)
        {
            return value;
        }

        public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue, GUIStyle style)
        {
            return value;
        }

        public static void BeginGroup(Rect position)
        {
            Push(position, Vector2.zero);
        }

        public static void BeginGroup(Rect position, string text)
        {
            Push(position, Vector2.zero);
        }

        public static void BeginGroup(Rect position, GUIContent content)
        {
            Push(position, Vector2.zero);
        }

        public static void BeginGroup(Rect position, GUIStyle style)
        {
            Push(position, Vector2.zero);
        }

        public static void BeginGroup(Rect position, string text, GUIStyle style)
        {
            Push(position, Vector2.zero);
        }

        public static void BeginGroup(Rect position, GUIContent content, GUIStyle style)
        {
            Push(position, Vector2.zero);
        }

        public static void EndGroup()
        {
            Pop();
        }

        /// <summary>
        /// The scroll position comes back unchanged, since neither scrollbars nor the wheel are
        /// handled here, and viewRect is ignored.
        /// </summary>
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
        {
            Push(position, scrollPosition);
            return scrollPosition;
        }

        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical)
        {
            Push(position, scrollPosition);
            return scrollPosition;
        }

        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar)
        {
            Push(position, scrollPosition);
            return scrollPosition;
        }

        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar)
        {
            Push(position, scrollPosition);
            return scrollPosition;
        }

        public static void EndScrollView()
        {
            Pop();
        }

        public static void ScrollTo(Rect position)
        {
        }

        /// <summary>
        /// Always false here, with no scrolling done.
        /// </summary>
        public static bool ScrollTowards(Rect position, float maxDelta)
        {
            return false;
        }

        /// <summary>
        /// func is never called here, so the window's controls do not run, while Unity calls it to
        /// draw them.
        /// </summary>
        public static Rect ModalWindow(int id, Rect clientRect, WindowFunction func, string text)
        {
            return clientRect;
        }

        public static Rect ModalWindow(int id, Rect clientRect, WindowFunction func, GUIContent content)
        {
            return clientRect;
        }

        public static Rect ModalWindow(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style)
        {
            return clientRect;
        }

        public static Rect ModalWindow(int id, Rect clientRect, WindowFunction func, GUIContent content, GUIStyle style)
        {
            return clientRect;
        }

        /// <summary>
        /// No window is dragged here.
        /// </summary>
        public static void DragWindow()
        {
        }

        public static void DragWindow(Rect position)
        {
        }

        public static void BringWindowToFront(int windowID)
        {
        }

        public static void BringWindowToBack(int windowID)
        {
        }

        public static void FocusWindow(int windowID)
        {
        }

        public static void UnfocusWindow()
        {
        }

        /// <summary>
        /// Names are not recorded here, so GetNameOfFocusedControl returns whatever FocusControl
        /// last set, whether or not a control has that name, unlike Unity.
        /// </summary>
        public static void SetNextControlName(string name)
        {
        }

        public static void FocusControl(string name)
        {
            focusedControl = name;
        }

        public static string GetNameOfFocusedControl()
        {
            return focusedControl;
        }

        public static void Label(Rect position, Texture image)
        {
        }

        public static void Label(Rect position, Texture image, GUIStyle style)
        {
        }

        public static void Box(Rect position, Texture image)
        {
        }

        public static void Box(Rect position, Texture image, GUIStyle style)
        {
        }

        public static bool Button(Rect position, Texture image)
        {
            return Click(position);
        }

        public static bool Button(Rect position, Texture image, GUIStyle style)
        {
            return Click(position);
        }

        public static bool RepeatButton(Rect position, Texture image)
        {
            return Click(position);
        }

        public static bool RepeatButton(Rect position, Texture image, GUIStyle style)
        {
            return Click(position);
        }

        public static bool Toggle(Rect position, bool value, Texture image)
        {
            return Toggled(position, value);
        }

        public static bool Toggle(Rect position, bool value, Texture image, GUIStyle style)
        {
            return Toggled(position, value);
        }

        public static int Toolbar(Rect position, int selected, Texture[] images)
        {
            return selected;
        }

        public static int Toolbar(Rect position, int selected, Texture[] images, GUIStyle style)
        {
            return selected;
        }

        public static int SelectionGrid(Rect position, int selected, Texture[] images, int xCount)
        {
            return selected;
        }

        public static int SelectionGrid(Rect position, int selected, Texture[] images, int xCount, GUIStyle style)
        {
            return selected;
        }

        public static void BeginGroup(Rect position, Texture image)
        {
            Push(position, Vector2.zero);
        }

        public static void BeginGroup(Rect position, Texture image, GUIStyle style)
        {
            Push(position, Vector2.zero);
        }

        public static Rect ModalWindow(int id, Rect clientRect, WindowFunction func, Texture image)
        {
            return clientRect;
        }

        public static Rect ModalWindow(int id, Rect clientRect, WindowFunction func, Texture image, GUIStyle style)
        {
            return clientRect;
        }

        /// <summary>
        /// Draws nothing here, while Unity draws the texture in the rect.
        /// </summary>
        public static void DrawTexture(Rect position, Texture image)
        {
        }

        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode)
        {
        }

        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend)
        {
        }

        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect)
        {
        }

        public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords)
        {
        }

        public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords, bool alphaBlend)
        {
        }
    }
}
