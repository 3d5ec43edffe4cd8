// Stand-in for the engine's AudioSettings: it keeps the values set.
namespace UnityEngine
{
    public partial class AudioSettings
    {
        private static int dspBufferLength;
        private static int dspBufferCount;

        public static int outputSampleRate { get; set; }
        public static AudioSpeakerMode speakerMode { get; set; }
        public static AudioSpeakerMode driverCaps => default(AudioSpeakerMode);

        /// <summary>The audio clock, in seconds: no audio runs, so it stands still.</summary>
        public static double dspTime => 0.0;

        public static void GetDSPBufferSize(out int bufferLength, out int numBuffers)
        {
            bufferLength = dspBufferLength;
            numBuffers = dspBufferCount;
        }

        public static void SetDSPBufferSize(int bufferLength, int numBuffers)
        {
            dspBufferLength = bufferLength;
            dspBufferCount = numBuffers;
        }
    }
}
