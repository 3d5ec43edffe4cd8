// Stand-in for the engine's Reproduction: no screenshot is taken here.
namespace UnityEngineInternal
{
    public partial class Reproduction
    {
        public static void CaptureScreenshot()
        {
        }
    }
}
