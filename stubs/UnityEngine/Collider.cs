// Stand-in for the engine's Collider.
namespace UnityEngine
{
    public partial class Collider : Component
    {
    }
}
