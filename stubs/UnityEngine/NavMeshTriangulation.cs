// Stand-in for the engine's NavMeshTriangulation.
namespace UnityEngine
{
    public partial struct NavMeshTriangulation
    {
        public Vector3[] vertices;
        public int[] indices;
        public int[] layers;
    }
}
