// Stand-in for the engine's BoxCollider.
namespace UnityEngine
{
    public partial class BoxCollider : Collider
    {
        /// <summary>
        /// These are plain stored values here; in Unity, setting size or center reshapes the
        /// collider in the physics scene.
        /// </summary>
        public Vector3 center { get; set; }
        public Vector3 size { get; set; }

        public Vector3 extents
        {
            get { return size * 0.5f; }
            set { size = value * 2f; }
        }
    }
}
