// Stand-in for the engine's OffMeshLinkData: the agent is never on a link here, so all read as defaults.
namespace UnityEngine
{
    public partial struct OffMeshLinkData
    {
        public bool valid { get; }
        public bool activated { get; }
        public OffMeshLinkType linkType { get; }
        public Vector3 startPos { get; }
        public Vector3 endPos { get; }
        public OffMeshLink offMeshLink { get; }
    }
}
