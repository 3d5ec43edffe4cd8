// Stand-in for the engine's Renderer.
namespace UnityEngine
{
    public partial class Renderer : Component
    {
    }
}
