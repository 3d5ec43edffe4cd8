// Stand-in for the engine's TreePrototype.
namespace UnityEngine
{
    public partial class TreePrototype
    {
        public GameObject prefab { get; set; }
        public float bendFactor { get; set; }
    }
}
