// Stand-in for the engine's AndroidInput: there is no secondary touch pad.
namespace UnityEngine
{
    public partial class AndroidInput
    {
        public static int touchCountSecondary => 0;
        public static bool secondaryTouchEnabled => false;
        public static int secondaryTouchWidth => 0;
        public static int secondaryTouchHeight => 0;

        public static Touch GetSecondaryTouch(int index)
        {
            return default(Touch);
        }
    }
}
