// Stand-in for the engine's Graphics: nothing is drawn.
namespace UnityEngine
{
    public partial class Graphics
    {
        public static void ClearRandomWriteTargets()
        {
        }
    }
}
