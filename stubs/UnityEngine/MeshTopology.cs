// Stand-in for the engine's MeshTopology.
namespace UnityEngine
{
    public enum MeshTopology
    {
    }
}
