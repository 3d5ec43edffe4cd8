// Stand-in for the engine's Cursor.
namespace UnityEngine
{
    public partial class Cursor
    {
        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode)
        {
        }
    }
}
