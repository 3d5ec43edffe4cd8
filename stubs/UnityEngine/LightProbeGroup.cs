// Stand-in for the engine's LightProbeGroup.
namespace UnityEngine
{
    public sealed partial class LightProbeGroup : Component
    {
        public Vector3[] probePositions { get; set; } = new Vector3[0];
    }
}
