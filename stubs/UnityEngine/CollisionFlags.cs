// Stand-in for the engine's CollisionFlags.
namespace UnityEngine
{
    public enum CollisionFlags
    {
    }
}
