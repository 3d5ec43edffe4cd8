// Stand-in for the engine's ObstacleAvoidanceType.
namespace UnityEngine
{
    public enum ObstacleAvoidanceType
    {
    }
}
