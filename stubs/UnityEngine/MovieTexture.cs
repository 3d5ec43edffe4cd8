// Stand-in for the engine's MovieTexture: nothing plays.
namespace UnityEngine
{
    public partial class MovieTexture : Texture
    {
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
