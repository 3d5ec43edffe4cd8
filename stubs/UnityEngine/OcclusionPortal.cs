// Stand-in for the engine's OcclusionPortal.
namespace UnityEngine
{
    public sealed partial class OcclusionPortal : Component
    {
        public bool open { get; set; }
    }
}
