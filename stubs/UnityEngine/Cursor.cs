// Stand-in for the engine's Cursor.
namespace UnityEngine
{
    public partial class Cursor
    {
    }
}
