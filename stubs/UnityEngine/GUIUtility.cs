// Stand-in for the engine's GUIUtility.
namespace UnityEngine
{
    /// <summary>
    /// Converts points between the current GUI group and the screen, and turns or scales the GUI
    /// matrix about a point.
    /// </summary>
    public partial class GUIUtility
    {
        private static int lastControlID;
        private static readonly System.Collections.Generic.Dictionary<int, object> stateObjects = new System.Collections.Generic.Dictionary<int, object>();

        public static int hotControl { get; set; }
        public static int keyboardControl { get; set; }
        public static bool hasModalWindow { get; }

        public static int GetControlID(FocusType focus)
        {
            return ++lastControlID;
        }

        public static int GetControlID(int hint, FocusType focus)
        {
            return GetControlID(focus);
        }

        public static int GetControlID(GUIContent contents, FocusType focus)
        {
            return GetControlID(focus);
        }

        public static int GetControlID(FocusType focus, Rect position)
        {
            return GetControlID(focus);
        }

        public static int GetControlID(int hint, FocusType focus, Rect position)
        {
            return GetControlID(focus);
        }

        public static int GetControlID(GUIContent contents, FocusType focus, Rect position)
        {
            return GetControlID(focus);
        }

        /// <summary>The control's state object of that type, made the first time it is asked for.</summary>
        public static object GetStateObject(System.Type t, int controlID)
        {
            var state = QueryStateObject(t, controlID);
            if (state == null)
                stateObjects[controlID] = state = System.Activator.CreateInstance(t);
            return state;
        }

        public static object QueryStateObject(System.Type t, int controlID)
        {
            stateObjects.TryGetValue(controlID, out var state);
            return t.IsInstanceOfType(state) ? state : null;
        }

        /// <summary>Leaves the GUI pass at once, as the engine does, by throwing ExitGUIException.</summary>
        public static void ExitGUI()
        {
            throw new ExitGUIException();
        }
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

        /// <summary>Turns the GUI matrix by angle degrees about a point of the current group.</summary>
        public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
        {
            AboutPivot(Quaternion.Euler(0f, 0f, angle), Vector3.one, pivotPoint);
        }

        /// <summary>Scales the GUI matrix about a point of the current group.</summary>
        public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
        {
            AboutPivot(Quaternion.identity, new Vector3(scale.x, scale.y, 1f), pivotPoint);
        }

        private static void AboutPivot(Quaternion rotation, Vector3 scale, Vector2 pivotPoint)
        {
            Vector3 pivot = GUIToScreenPoint(pivotPoint);
            GUI.matrix = Matrix4x4.TRS(pivot, rotation, scale) * Matrix4x4.TRS(-pivot, Quaternion.identity, Vector3.one) * GUI.matrix;
        }
    }
}
