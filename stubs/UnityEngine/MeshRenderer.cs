// Stand-in for the engine's MeshRenderer.
namespace UnityEngine
{
    public partial class MeshRenderer : Renderer
    {
    }
}
