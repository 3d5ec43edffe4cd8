// Stand-in for the engine's RenderTextureReadWrite.
namespace UnityEngine
{
    public enum RenderTextureReadWrite
    {
    }
}
