// Stand-in for the engine's AudioHighPassFilter: it keeps its settings; nothing sounds.
namespace UnityEngine
{
    public partial class AudioHighPassFilter : Behaviour
    {
        public float cutoffFrequency { get; set; }
        public float highpassResonaceQ { get; set; }
    }
}
