// Stand-in for the engine's TextureCompressionQuality.
namespace UnityEngine
{
    public enum TextureCompressionQuality
    {
    }
}
