// Stand-in for the engine's LensFlare: nothing is drawn; its settings keep the value last set.
namespace UnityEngine
{
    public sealed partial class LensFlare : Behaviour
    {
        public Flare flare { get; set; }
        public float brightness { get; set; }
        public float fadeSpeed { get; set; }
        public Color color { get; set; }
    }
}
