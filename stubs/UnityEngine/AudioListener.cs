// Stand-in for the engine's AudioListener: it hears nothing.
using System;

namespace UnityEngine
{
    public partial class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }

        public AudioVelocityUpdateMode velocityUpdateMode { get; set; }

        /// <summary>Nothing sounds, so the output is silence.</summary>
        public static void GetOutputData(float[] samples, int channel)
        {
            Array.Clear(samples, 0, samples.Length);
        }

        public static void GetSpectrumData(float[] samples, int channel, FFTWindow window)
        {
            Array.Clear(samples, 0, samples.Length);
        }
    }
}
