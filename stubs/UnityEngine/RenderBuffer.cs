// Stand-in for the engine's RenderBuffer: a handle to a color or depth buffer.
namespace UnityEngine
{
    public partial struct RenderBuffer
    {
    }
}
