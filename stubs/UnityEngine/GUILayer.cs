// Stand-in for the engine's GUILayer.
namespace UnityEngine
{
    public partial class GUILayer : Behaviour
    {
        public GUIElement HitTest(Vector3 screenPosition)
        {
            return null;
        }
    }
}
