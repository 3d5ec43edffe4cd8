// Stand-in for the engine's CollisionDetectionMode2D.
namespace UnityEngine
{
    public enum CollisionDetectionMode2D
    {
    }
}
