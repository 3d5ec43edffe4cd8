// Stand-in for the engine's OcclusionArea.
namespace UnityEngine
{
    public sealed partial class OcclusionArea : Component
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; }
    }
}
