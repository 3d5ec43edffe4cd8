// Stand-in for the engine's GUIText.
namespace UnityEngine
{
    public partial class GUIText : GUIElement
    {
    }
}
