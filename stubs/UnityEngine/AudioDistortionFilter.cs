// Stand-in for the engine's AudioDistortionFilter: it keeps its settings; nothing sounds.
namespace UnityEngine
{
    public partial class AudioDistortionFilter : Behaviour
    {
        public float distortionLevel { get; set; }
    }
}
