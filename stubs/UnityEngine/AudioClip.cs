// Stand-in for the engine's AudioClip: it keeps the samples set into it; nothing sounds.
using System;

namespace UnityEngine
{
    public partial class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);

        public delegate void PCMSetPositionCallback(int position);

        private float[] sampleData = new float[0];

        public int samples { get; private set; }
        public int channels { get; private set; }
        public int frequency { get; private set; }
        public float length => frequency > 0 ? (float)samples / frequency : 0f;
        public bool isReadyToPlay => true;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream)
        {
            return new AudioClip
            {
                name = name,
                samples = lengthSamples,
                channels = channels,
                frequency = frequency,
                sampleData = new float[lengthSamples * channels]
            };
        }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream, PCMReaderCallback pcmreadercallback)
        {
            return Create(name, lengthSamples, channels, frequency, _3D, stream);
        }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream, PCMReaderCallback pcmreadercallback, PCMSetPositionCallback pcmsetpositioncallback)
        {
            return Create(name, lengthSamples, channels, frequency, _3D, stream);
        }

        /// <summary>Copies the clip's samples from the given sample on into the array, as far as both reach.</summary>
        public void GetData(float[] data, int offsetSamples)
        {
            int start = offsetSamples * channels;
            int count = Math.Max(0, Math.Min(data.Length, sampleData.Length - start));
            if (count > 0)
                Array.Copy(sampleData, start, data, 0, count);
        }

        /// <summary>Copies the array into the clip's samples from the given sample on, as far as both reach.</summary>
        public void SetData(float[] data, int offsetSamples)
        {
            int start = offsetSamples * channels;
            int count = Math.Max(0, Math.Min(data.Length, sampleData.Length - start));
            if (count > 0)
                Array.Copy(data, 0, sampleData, start, count);
        }
    }
}
