// Stand-in for the engine's NavMeshAgent: settings kept as set; there is no navigation mesh, so
// path requests and queries fail and the agent never moves.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class NavMeshAgent : Behaviour
    {
        public ObstacleAvoidanceType obstacleAvoidanceType { get; set; }
        public int avoidancePriority { get; set; }

        private readonly Dictionary<int, float> layerCosts = new Dictionary<int, float>();

        public float acceleration { get; set; }
        public float angularSpeed { get; set; }
        public bool autoBraking { get; set; }
        public bool autoRepath { get; set; }
        public bool autoTraverseOffMeshLink { get; set; }
        public float baseOffset { get; set; }
        /// <summary>
        /// Setting this only stores the point here; in Unity it also requests a path, while here
        /// hasPath stays false.
        /// </summary>
        public Vector3 destination { get; set; }
        public float height { get; set; }
        public Vector3 nextPosition { get; set; }
        public NavMeshPath path { get; set; }
        public float radius { get; set; }
        public float speed { get; set; }
        public float stoppingDistance { get; set; }
        /// <summary>
        /// Both start false here, while Unity's agent starts with updatePosition and updateRotation
        /// true.
        /// </summary>
        public bool updatePosition { get; set; }
        public bool updateRotation { get; set; }
        public Vector3 velocity { get; set; }
        public int walkableMask { get; set; }

        public OffMeshLinkData currentOffMeshLinkData { get; }
        public OffMeshLinkData nextOffMeshLinkData { get; }
        public Vector3 desiredVelocity { get; }
        public bool hasPath { get; }
        public bool isOnOffMeshLink { get; }
        public bool isPathStale { get; }
        public bool pathPending { get; }
        public NavMeshPathStatus pathStatus { get; }
        public Vector3 pathEndPosition { get; }
        public float remainingDistance { get; }
        public Vector3 steeringTarget { get; }

        public bool SetDestination(Vector3 target)
        {
            return false;
        }

        public bool SetPath(NavMeshPath path)
        {
            return false;
        }

        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path)
        {
            return false;
        }

        public bool Raycast(Vector3 targetPosition, out NavMeshHit hit)
        {
            hit = default(NavMeshHit);
            return false;
        }

        public bool FindClosestEdge(out NavMeshHit hit)
        {
            hit = default(NavMeshHit);
            return false;
        }

        public bool SamplePathPosition(int passableMask, float maxDistance, out NavMeshHit hit)
        {
            hit = default(NavMeshHit);
            return false;
        }

        public bool Warp(Vector3 newPosition)
        {
            return false;
        }

        public void Move(Vector3 offset)
        {
        }

        public void ResetPath()
        {
        }

        public void Stop()
        {
        }

        public void Stop(bool stopUpdates)
        {
        }

        public void Resume()
        {
        }

        public void ActivateCurrentOffMeshLink(bool activated)
        {
        }

        public void CompleteOffMeshLink()
        {
        }

        public void SetLayerCost(int layer, float cost)
        {
            layerCosts[layer] = cost;
        }

        /// <summary>
        /// A layer never set reads 0 here, not the default area cost Unity reports.
        /// </summary>
        public float GetLayerCost(int layer)
        {
            layerCosts.TryGetValue(layer, out var cost);
            return cost;
        }
    }
}
