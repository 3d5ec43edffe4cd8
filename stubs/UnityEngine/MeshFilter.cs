// Stand-in for the engine's MeshFilter: it holds the mesh that its object shows.
namespace UnityEngine
{
    public sealed partial class MeshFilter : Component
    {
        public Mesh sharedMesh { get; set; }

        public Mesh mesh
        {
            get { return sharedMesh; }
            set { sharedMesh = value; }
        }
    }
}
