// Stand-in for the engine's GUITexture.
namespace UnityEngine
{
    public partial class GUITexture : GUIElement
    {
    }
}
