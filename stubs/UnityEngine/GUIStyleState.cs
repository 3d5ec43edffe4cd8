// Stand-in for the engine's GUIStyleState.
namespace UnityEngine
{
    public partial class GUIStyleState
    {
        public Texture2D background { get; set; }
        public Color textColor { get; set; }
    }
}
