// Stand-in for the engine's AudioSource: nothing sounds; Play and Stop mark it playing or not.
using System;

namespace UnityEngine
{
    public partial class AudioSource : Behaviour
    {
        private float position;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public int priority { get; set; } = 128;
        public float pan { get; set; }
        public float panLevel { get; set; } = 1f;
        public float spread { get; set; }
        public float dopplerLevel { get; set; } = 1f;
        public float minDistance { get; set; } = 1f;
        public float maxDistance { get; set; } = 500f;
        public AudioRolloffMode rolloffMode { get; set; }
        public AudioVelocityUpdateMode velocityUpdateMode { get; set; }
        public bool bypassEffects { get; set; }
        public bool bypassListenerEffects { get; set; }
        public bool bypassReverbZones { get; set; }
        public bool ignoreListenerVolume { get; set; }
        public bool ignoreListenerPause { get; set; }
        public bool isPlaying { get; private set; }

        /// <summary>The playback position in seconds.</summary>
        public float time
        {
            // Never advances while playing, unlike Unity, where it follows playback; only the
            // setters and Stop change it.
            get { return position; }
            set { position = value; }
        }

        /// <summary>The playback position in samples of the clip: none without a clip.</summary>
        public int timeSamples
        {
            get { return clip != null ? (int)(position * clip.frequency) : 0; }
            set { position = clip != null && clip.frequency > 0 ? (float)value / clip.frequency : 0f; }
        }

        /// <summary>
        /// Only marks the source playing, and it stays so until Pause or Stop; in Unity a clip that
        /// does not loop ends on its own.
        /// </summary>
        public void Play()
        {
            isPlaying = true;
        }

        /// <summary>
        /// The delay is ignored here; Unity starts after that many samples.
        /// </summary>
        public void Play(ulong delay)
        {
            isPlaying = true;
        }

        public void PlayDelayed(float delay)
        {
            isPlaying = true;
        }

        public void PlayScheduled(double time)
        {
            isPlaying = true;
        }

        public void SetScheduledStartTime(double time)
        {
        }

        public void SetScheduledEndTime(double time)
        {
        }

        public void Pause()
        {
            isPlaying = false;
        }

        public void Stop()
        {
            isPlaying = false;
            position = 0f;
        }

        public void PlayOneShot(AudioClip clip, float volumeScale = 1f)
        {
        }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume = 1f)
        {
        }

        /// <summary>Nothing sounds, so the output is silence.</summary>
        public void GetOutputData(float[] samples, int channel)
        {
            Array.Clear(samples, 0, samples.Length);
        }

        public void GetSpectrumData(float[] samples, int channel, FFTWindow window)
        {
            Array.Clear(samples, 0, samples.Length);
        }
    }
}
