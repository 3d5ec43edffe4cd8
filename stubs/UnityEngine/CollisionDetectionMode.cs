// Stand-in for the engine's CollisionDetectionMode.
namespace UnityEngine
{
    public enum CollisionDetectionMode
    {
    }
}
