// Stand-in for the engine's Rigidbody.
namespace UnityEngine
{
    public partial class Rigidbody : Component
    {
    }
}
