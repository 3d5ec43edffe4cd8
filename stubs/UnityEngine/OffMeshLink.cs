// Stand-in for the engine's OffMeshLink: settings kept as set.
namespace UnityEngine
{
    public sealed partial class OffMeshLink : Component
    {
        public bool activated { get; set; }
        public bool autoUpdatePositions { get; set; }
        public bool biDirectional { get; set; }
        public float costOverride { get; set; }
        public Transform startTransform { get; set; }
        public Transform endTransform { get; set; }
        public int navMeshLayer { get; set; }
        /// <summary>
        /// Always false; in Unity it is true while an agent uses the link.
        /// </summary>
        public bool occupied { get; }

        public void UpdatePositions()
        {
        }
    }
}
