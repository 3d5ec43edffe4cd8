// Stand-in for the engine's Rigidbody2D.
namespace UnityEngine
{
    public partial class Rigidbody2D : Component
    {
    }
}
