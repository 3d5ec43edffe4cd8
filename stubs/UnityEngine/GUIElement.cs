// Stand-in for the engine's GUIElement.
namespace UnityEngine
{
    public partial class GUIElement : Behaviour
    {
        public bool HitTest(Vector3 screenPosition)
        {
            // Always false; Unity tests whether the point hits it.
            return false;
        }

        public bool HitTest(Vector3 screenPosition, Camera camera)
        {
            return false;
        }

        public Rect GetScreenRect()
        {
            return default;
        }

        public Rect GetScreenRect(Camera camera)
        {
            return default;
        }
    }
}
