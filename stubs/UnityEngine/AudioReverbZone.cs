// Stand-in for the engine's AudioReverbZone: it keeps its settings; nothing sounds.
namespace UnityEngine
{
    public partial class AudioReverbZone : Behaviour
    {
        public float minDistance { get; set; }
        public float maxDistance { get; set; }
        /// <summary>
        /// Starts at Off here; a new Unity reverb zone starts on Generic.
        /// </summary>
        public AudioReverbPreset reverbPreset { get; set; }
        public int room { get; set; }
        public int roomHF { get; set; }
        public int roomLF { get; set; }
        public float decayTime { get; set; }
        public float decayHFRatio { get; set; }
        public int reflections { get; set; }
        public float reflectionsDelay { get; set; }
        public int reverb { get; set; }
        public float reverbDelay { get; set; }
        public float HFReference { get; set; }
        public float LFReference { get; set; }
        public float roomRolloffFactor { get; set; }
        public float diffusion { get; set; }
        public float density { get; set; }
    }
}
