// Stand-in for the engine's AudioLowPassFilter: it keeps its settings; nothing sounds.
namespace UnityEngine
{
    public partial class AudioLowPassFilter : Behaviour
    {
        public float cutoffFrequency { get; set; }
        public float lowpassResonaceQ { get; set; }
    }
}
