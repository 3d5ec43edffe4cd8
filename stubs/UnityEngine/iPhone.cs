// Stand-in for the engine's iPhone.
namespace UnityEngine
{
    public sealed partial class iPhone
    {
        public static iPhoneGeneration generation => default(iPhoneGeneration);
        public static string vendorIdentifier => null;
        public static string advertisingIdentifier => null;
        public static bool advertisingTrackingEnabled => false;

        public static void SetNoBackupFlag(string path)
        {
        }

        public static void ResetNoBackupFlag(string path)
        {
        }
    }
}
