// Stand-in for the engine's Cloth.
namespace UnityEngine
{
    public partial class Cloth : Component
    {
        public bool enabled { get; set; }
        public float bendingStiffness { get; set; }
        public float stretchingStiffness { get; set; }
        public float damping { get; set; }
        public float thickness { get; set; }
        public bool useGravity { get; set; }
        public bool selfCollision { get; set; }
        public Vector3 externalAcceleration { get; set; }
        public Vector3 randomAcceleration { get; set; }
        /// <summary>
        /// Always empty in this stub, while Unity returns the cloth's vertex positions.
        /// </summary>
        public Vector3[] vertices { get; } = new Vector3[0];
        public Vector3[] normals { get; } = new Vector3[0];
    }
}
