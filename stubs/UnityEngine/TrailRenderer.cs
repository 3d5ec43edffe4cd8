// Stand-in for the engine's TrailRenderer: nothing is drawn; its settings keep the value last set.
namespace UnityEngine
{
    public partial class TrailRenderer : Renderer
    {
        public bool autodestruct { get; set; }
        public float startWidth { get; set; }
        public float endWidth { get; set; }
        public float time { get; set; }
    }
}
