// Stand-in for the engine's TouchScreenKeyboard: an on-screen keyboard that keeps its text.
namespace UnityEngine
{
    public partial class TouchScreenKeyboard
    {
        public TouchScreenKeyboard(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
        {
            this.text = text;
        }

        public static TouchScreenKeyboard Open(string text)
        {
            return Open(text, default, true, false, false, false, "");
        }

        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType)
        {
            return Open(text, keyboardType, true, false, false, false, "");
        }

        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection)
        {
            return Open(text, keyboardType, autocorrection, false, false, false, "");
        }

        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline)
        {
            return Open(text, keyboardType, autocorrection, multiline, false, false, "");
        }

        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure)
        {
            return Open(text, keyboardType, autocorrection, multiline, secure, false, "");
        }

        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert)
        {
            return Open(text, keyboardType, autocorrection, multiline, secure, alert, "");
        }

        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
        {
            // Nothing is shown on screen here, whereas Unity opens the platform keyboard; this
            // only keeps the text and marks it active.
            return new TouchScreenKeyboard(text, keyboardType, autocorrection, multiline, secure, alert, textPlaceholder) { active = true };
        }

        public string text { get; set; }
        public bool active { get; set; }
        /// <summary>
        /// done and wasCanceled stay false here, as do visible and isSupported, whereas Unity
        /// updates them from the real keyboard and platform.
        /// </summary>
        public bool done { get; }
        public bool wasCanceled { get; }

        public static bool hideInput { get; set; }
        public static bool visible { get; }
        public static Rect area { get; }
        public static bool isSupported { get; }
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; }
        public static bool autorotateToLandscapeRight { get; set; }
    }
}
