// Stand-in for the engine's GeometryUtility: frustum planes from a matrix, and the box-in-frustum test.
namespace UnityEngine
{
    public sealed partial class GeometryUtility
    {
        /// <summary>The camera's matrices are not had here: six empty planes.</summary>
        public static Plane[] CalculateFrustumPlanes(Camera camera)
        {
            return new Plane[6];
        }

        /// <summary>Left, right, bottom, top, near and far planes of a world-to-projection matrix, facing in.</summary>
        public static Plane[] CalculateFrustumPlanes(Matrix4x4 worldToProjectionMatrix)
        {
            var m = worldToProjectionMatrix;
            var r0 = m.GetRow(0);
            var r1 = m.GetRow(1);
            var r2 = m.GetRow(2);
            var r3 = m.GetRow(3);
            return new[]
            {
                PlaneOf(r3 + r0),
                PlaneOf(r3 - r0),
                PlaneOf(r3 + r1),
                PlaneOf(r3 - r1),
                PlaneOf(r3 + r2),
                PlaneOf(r3 - r2)
            };
        }

        private static Plane PlaneOf(Vector4 v)
        {
            var n = new Vector3(v.x, v.y, v.z);
            float length = n.magnitude;
            return length == 0f ? new Plane() : new Plane(n, v.w / length);
        }

        /// <summary>True unless the box lies wholly behind one of the planes.</summary>
        public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
        {
            foreach (var plane in planes)
            {
                var n = plane.normal;
                var min = bounds.min;
                var max = bounds.max;
                var farthest = new Vector3(n.x >= 0f ? max.x : min.x, n.y >= 0f ? max.y : min.y, n.z >= 0f ? max.z : min.z);
                if (plane.GetDistanceToPoint(farthest) < 0f)
                    return false;
            }
            return true;
        }
    }
}
