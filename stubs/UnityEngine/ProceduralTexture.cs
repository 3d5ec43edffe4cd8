// Stand-in for the engine's ProceduralTexture.
namespace UnityEngine
{
    public partial class ProceduralTexture : Texture
    {
        public bool hasAlpha { get; }
        public TextureFormat format { get; }

        // No substance generates pixels, so there are none to read.
        public Color32[] GetPixels32(int x, int y, int blockWidth, int blockHeight)
        {
            return new Color32[0];
        }

        public ProceduralOutputType GetProceduralOutputType()
        {
            return default(ProceduralOutputType);
        }
    }
}
