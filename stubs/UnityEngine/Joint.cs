// Stand-in for the engine's Joint.
namespace UnityEngine
{
    public partial class Joint : Component
    {
        public Rigidbody connectedBody { get; set; }
        public Vector3 axis { get; set; }
    }
}
