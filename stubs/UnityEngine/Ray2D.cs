// Stand-in for the engine's Ray2D: an origin and a unit direction in the plane.
namespace UnityEngine
{
    public partial struct Ray2D
    {
        private Vector2 rayDirection;

        public Ray2D(Vector2 origin, Vector2 direction)
        {
            this.origin = origin;
            rayDirection = direction.normalized;
        }

        public Vector2 origin { get; set; }

        public Vector2 direction
        {
            get { return rayDirection; }
            set { rayDirection = value.normalized; }
        }

        public Vector2 GetPoint(float distance)
        {
            return origin + direction * distance;
        }

        public override string ToString() => $"Origin: {origin}, Dir: {direction}";
    }
}
