// Stand-in for the engine's JointTranslationLimits2D.
namespace UnityEngine
{
    public partial struct JointTranslationLimits2D
    {
        public float min { get; set; }
        public float max { get; set; }
    }
}
