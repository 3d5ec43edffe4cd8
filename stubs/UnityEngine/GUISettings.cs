// Stand-in for the engine's GUISettings.
namespace UnityEngine
{
    public partial class GUISettings
    {
        /// <summary>
        /// Starts false here; Unity starts it true.
        /// </summary>
        public bool doubleClickSelectsWord { get; set; }
        public bool tripleClickSelectsLine { get; set; }
        public Color cursorColor { get; set; }
        public float cursorFlashSpeed { get; set; }
        public Color selectionColor { get; set; }
    }
}
