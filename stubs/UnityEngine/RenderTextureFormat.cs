// Stand-in for the engine's RenderTextureFormat.
namespace UnityEngine
{
    public enum RenderTextureFormat
    {
    }
}
