// Stand-in for the engine's NavMeshObstacle: settings kept as set.
namespace UnityEngine
{
    public sealed partial class NavMeshObstacle : Behaviour
    {
        public bool carving { get; set; }
        public float carvingMoveThreshold { get; set; }
        public float height { get; set; }
        public float radius { get; set; }
        public Vector3 velocity { get; set; }
    }
}
