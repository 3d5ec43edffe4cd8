// Stand-in for the engine's MovieTexture: nothing plays.
namespace UnityEngine
{
    public partial class MovieTexture : Texture
    {
        public bool loop { get; set; }
        public bool isPlaying => false;
        public bool isReadyToPlay => false;
        public float duration => 0f;
        public AudioClip audioClip => null;

        public void Play()
        {
        }

        public void Pause()
        {
        }

        public void Stop()
        {
        }
    }
}
