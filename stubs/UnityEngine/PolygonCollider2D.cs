// Stand-in for the engine's PolygonCollider2D: its paths as last set; points is the first path.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public partial class PolygonCollider2D : Collider2D
    {
        private readonly List<Vector2[]> paths = new List<Vector2[]>();

        public int pathCount
        {
            get { return paths.Count; }
            set
            {
                while (paths.Count > value)
                    paths.RemoveAt(paths.Count - 1);
                while (paths.Count < value)
                    paths.Add(new Vector2[0]);
            }
        }

        public Vector2[] points
        {
            get { return paths.Count > 0 ? paths[0] : new Vector2[0]; }
            set
            {
                if (paths.Count == 0)
                    paths.Add(value);
                else
                    paths[0] = value;
            }
        }

        public Vector2[] GetPath(int index)
        {
            return paths[index];
        }

        public void SetPath(int index, Vector2[] points)
        {
            paths[index] = points;
        }

        public int GetTotalPointCount()
        {
            return paths.Sum(path => path?.Length ?? 0);
        }

        /// <summary>
        /// Leaves the paths unchanged in this stub, unlike Unity, which replaces them with a
        /// regular polygon of the given number of sides.
        /// </summary>
        public void CreatePrimitive(int sides, Vector2 scale = default, Vector2 offset = default)
        {
        }
    }
}
