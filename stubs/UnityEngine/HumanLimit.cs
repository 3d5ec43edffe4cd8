// Stand-in for the engine's HumanLimit: the range of a human bone's muscles.
namespace UnityEngine
{
    public partial struct HumanLimit
    {
        public bool useDefaultValues { get; set; }
        public Vector3 min { get; set; }
        public Vector3 max { get; set; }
        public Vector3 center { get; set; }
        public float axisLength { get; set; }
    }
}
