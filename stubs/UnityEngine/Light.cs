// Stand-in for the engine's Light: nothing is lit; its settings keep the value last set.
namespace UnityEngine
{
    public partial class Light : Behaviour
    {
        public LightType type { get; set; }
        public Color color { get; set; }
        public float intensity { get; set; }
        public float range { get; set; }
        public LightShadows shadows { get; set; }
        public float shadowStrength { get; set; }
        public float shadowBias { get; set; }
        public float shadowSoftness { get; set; }
        public float shadowSoftnessFade { get; set; }
        public bool alreadyLightmapped { get; set; }
        public Vector2 areaSize { get; set; }
        public float cookieSize { get; set; }
        public int cullingMask { get; set; }
        public Flare flare { get; set; }
        public LightRenderMode renderMode { get; set; }
        public float spotAngle { get; set; }

        public static Light[] GetLights(LightType type, int layer)
        {
            return new Light[0];
        }
    }
}
