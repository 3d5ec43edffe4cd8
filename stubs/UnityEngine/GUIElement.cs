// Stand-in for the engine's GUIElement.
namespace UnityEngine
{
    public partial class GUIElement : Behaviour
    {
    }
}
