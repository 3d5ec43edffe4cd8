// Stand-in for the engine's Plane: a unit normal and the distance from the origin (normal . p + distance = 0).
namespace UnityEngine
{
    public partial struct Plane
    {
        private Vector3 planeNormal;

        public Plane(Vector3 inNormal, Vector3 inPoint)
        {
            planeNormal = inNormal.normalized;
            distance = -Vector3.Dot(planeNormal, inPoint);
        }

        public Plane(Vector3 inNormal, float d)
        {
            planeNormal = inNormal.normalized;
            distance = d;
        }

        public Plane(Vector3 a, Vector3 b, Vector3 c)
        {
            planeNormal = Vector3.Cross(b - a, c - a).normalized;
            distance = -Vector3.Dot(planeNormal, a);
        }

        public Vector3 normal
        {
            get { return planeNormal; }
            set { planeNormal = value; }
        }

        public float distance { get; set; }

        public void SetNormalAndPosition(Vector3 inNormal, Vector3 inPoint)
        {
            this = new Plane(inNormal, inPoint);
        }

        public void Set3Points(Vector3 a, Vector3 b, Vector3 c)
        {
            this = new Plane(a, b, c);
        }

        public float GetDistanceToPoint(Vector3 inPt)
        {
            return Vector3.Dot(normal, inPt) + distance;
        }

        public bool GetSide(Vector3 inPt)
        {
            return GetDistanceToPoint(inPt) > 0f;
        }

        public bool SameSide(Vector3 inPt0, Vector3 inPt1)
        {
            float d0 = GetDistanceToPoint(inPt0);
            float d1 = GetDistanceToPoint(inPt1);
            return d0 > 0f && d1 > 0f || d0 <= 0f && d1 <= 0f;
        }

        /// <summary>Where the ray meets the plane; false (enter 0) when it runs parallel or points away.</summary>
        public bool Raycast(Ray ray, out float enter)
        {
            float along = Vector3.Dot(ray.direction, normal);
            float toPlane = -Vector3.Dot(ray.origin, normal) - distance;
            if (Mathf.Approximately(along, 0f))
            {
                enter = 0f;
                return false;
            }
            enter = toPlane / along;
            return enter > 0f;
        }
    }
}
