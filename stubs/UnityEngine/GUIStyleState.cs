// Stand-in for the engine's GUIStyleState.
namespace UnityEngine
{
    public partial class GUIStyleState
    {
        public Color textColor { get; set; }
    }
}
