// Stand-in for the engine's GUIUtility: converts points between the current GUI group and the screen.
namespace UnityEngine
{
    public partial class GUIUtility
    {
        public static bool s_LogControlID;

        public static Vector2 GUIToScreenPoint(Vector2 guiPoint)
        {
            return guiPoint + GUI.Origin;
        }

        public static Vector2 ScreenToGUIPoint(Vector2 screenPoint)
        {
            return screenPoint - GUI.Origin;
        }

        public static Rect ScreenToGUIRect(Rect screenRect)
        {
            var origin = GUI.Origin;
            return new Rect(screenRect.x - origin.x, screenRect.y - origin.y, screenRect.width, screenRect.height);
        }
    }
}
