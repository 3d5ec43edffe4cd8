// Stand-in for the engine's ClothRenderer.
namespace UnityEngine
{
    public partial class ClothRenderer : Renderer
    {
        public bool pauseWhenNotVisible { get; set; }
    }
}
