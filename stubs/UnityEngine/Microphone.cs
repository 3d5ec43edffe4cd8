// Stand-in for the engine's Microphone: there are no devices and nothing is recorded.
namespace UnityEngine
{
    public partial class Microphone
    {
        public static string[] devices => new string[0];

        /// <summary>
        /// Returns null here; Unity returns the clip being recorded into.
        /// </summary>
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            return null;
        }

        public static bool IsRecording(string deviceName)
        {
            return false;
        }

        public static int GetPosition(string deviceName)
        {
            return 0;
        }

        public static void GetDeviceCaps(string deviceName, out int minFreq, out int maxFreq)
        {
            minFreq = 0;
            maxFreq = 0;
        }
    }
}
