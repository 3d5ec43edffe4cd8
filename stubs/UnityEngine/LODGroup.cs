// Stand-in for the engine's LODGroup: it keeps the levels it is given.
namespace UnityEngine
{
    public partial class LODGroup : Component
    {
        private LOD[] lods = new LOD[0];

        public bool enabled { get; set; } = true;
        public Vector3 localReferencePoint { get; set; }
        public float size { get; set; }
        public int lodCount => lods.Length;

        public void SetLODS(LOD[] scriptingLODs)
        {
            lods = scriptingLODs;
        }

        public void ForceLOD(int index)
        {
        }

        public void RecalculateBounds()
        {
        }
    }
}
