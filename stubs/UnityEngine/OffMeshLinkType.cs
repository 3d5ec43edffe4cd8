// Stand-in for the engine's OffMeshLinkType.
namespace UnityEngine
{
    public enum OffMeshLinkType
    {
    }
}
