// Stand-in for the engine's NavMeshPath: an empty path until one is calculated, which never happens here.
namespace UnityEngine
{
    public sealed partial class NavMeshPath
    {
        public Vector3[] corners { get; private set; } = new Vector3[0];
        public NavMeshPathStatus status { get; }

        public void ClearCorners()
        {
            corners = new Vector3[0];
        }
    }
}
