// Stand-in for the engine's Collider2D.
namespace UnityEngine
{
    public partial class Collider2D : Behaviour
    {
    }
}
