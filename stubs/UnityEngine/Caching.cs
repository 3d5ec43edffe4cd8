// Stand-in for the engine's Caching: settings that keep the value last set; no key authorizes the
// cache and nothing is cached.
namespace UnityEngine
{
    public sealed partial class Caching
    {
        public static bool enabled { get; set; }
        public static bool ready { get; set; }
        public static long spaceFree { get; set; }
        public static long spaceOccupied { get; set; }
        public static long maximumAvailableDiskSpace { get; set; }
        public static int expirationDelay { get; set; }

        public static bool Authorize(string name, string domain, long size, string signature)
        {
            // Always false here, so every bundle reads as uncached; Unity checks its cache for the
            // url and version.
            return false;
        }

        public static bool Authorize(string name, string domain, long size, int expiration, string signature)
        {
            return false;
        }

        public static bool CleanCache()
        {
            return false;
        }

        public static bool IsVersionCached(string url, int version)
        {
            return false;
        }

        public static bool MarkAsUsed(string url, int version)
        {
            return false;
        }

        public static void SetNoBackupFlag(string url, int version)
        {
        }

        public static void ResetNoBackupFlag(string url, int version)
        {
        }
    }
}
