// Stand-in for the engine's FlashPlayer.
namespace UnityEngine.Flash
{
    public sealed partial class FlashPlayer
    {
        public static string TargetVersion => null;
        public static string TargetSwfVersion => null;
    }
}
