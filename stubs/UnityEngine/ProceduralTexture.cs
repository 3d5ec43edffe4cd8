// Stand-in for the engine's ProceduralTexture.
namespace UnityEngine
{
    public partial class ProceduralTexture : Texture
    {
        public bool hasAlpha { get; }
        public TextureFormat format { get; }

        public ProceduralOutputType GetProceduralOutputType()
        {
            return default(ProceduralOutputType);
        }
    }
}
