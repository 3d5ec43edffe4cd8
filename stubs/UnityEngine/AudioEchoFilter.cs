// Stand-in for the engine's AudioEchoFilter: it keeps its settings; nothing sounds.
namespace UnityEngine
{
    public partial class AudioEchoFilter : Behaviour
    {
        public float delay { get; set; }
        public float decayRatio { get; set; }
        public float dryMix { get; set; }
        public float wetMix { get; set; }
    }
}
