// Stand-in for the engine's NavMesh: there is no navigation mesh, so queries find nothing; layer
// costs keep the value last set.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class NavMesh : Object
    {
        private static readonly Dictionary<int, float> layerCosts = new Dictionary<int, float>();

        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int passableMask)
        {
            hit = default(NavMeshHit);
            return false;
        }

        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int passableMask, NavMeshPath path)
        {
            return false;
        }

        public static bool FindClosestEdge(Vector3 sourcePosition, out NavMeshHit hit, int passableMask)
        {
            hit = default(NavMeshHit);
            return false;
        }

        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int allowedMask)
        {
            hit = default(NavMeshHit);
            return false;
        }

        public static void SetLayerCost(int layer, float cost)
        {
            layerCosts[layer] = cost;
        }

        /// <summary>
        /// A layer never set reads 0 here; Unity gives the cost from the navigation settings, 1 by
        /// default.
        /// </summary>
        public static float GetLayerCost(int layer)
        {
            layerCosts.TryGetValue(layer, out var cost);
            return cost;
        }

        public static int GetNavMeshLayerFromName(string layerName)
        {
            return -1;
        }

        public static NavMeshTriangulation CalculateTriangulation()
        {
            return new NavMeshTriangulation { vertices = new Vector3[0], indices = new int[0], layers = new int[0] };
        }

        public static void Triangulate(out Vector3[] vertices, out int[] indices)
        {
            vertices = new Vector3[0];
            indices = new int[0];
        }

        public static void AddOffMeshLinks()
        {
        }

        public static void RestoreNavMesh()
        {
        }
    }
}
