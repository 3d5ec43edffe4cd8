// Stand-in for the engine's AudioChorusFilter: it keeps its settings; nothing sounds.
namespace UnityEngine
{
    public partial class AudioChorusFilter : Behaviour
    {
        public float dryMix { get; set; }
        public float wetMix1 { get; set; }
        public float wetMix2 { get; set; }
        public float wetMix3 { get; set; }
        public float delay { get; set; }
        public float rate { get; set; }
        public float depth { get; set; }
        public float feedback { get; set; }
    }
}
