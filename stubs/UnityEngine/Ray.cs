// Stand-in for the engine's Ray: an origin and a unit direction.
namespace UnityEngine
{
    public partial struct Ray
    {
        private Vector3 rayDirection;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            rayDirection = direction.normalized;
        }

        public Vector3 origin { get; set; }

        public Vector3 direction
        {
            get { return rayDirection; }
            set { rayDirection = value.normalized; }
        }

        public Vector3 GetPoint(float distance)
        {
            return origin + direction * distance;
        }

        public override string ToString() => $"Origin: {origin}, Dir: {direction}";
    }
}
