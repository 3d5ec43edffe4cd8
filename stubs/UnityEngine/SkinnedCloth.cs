// Stand-in for the engine's SkinnedCloth.
namespace UnityEngine
{
    public partial class SkinnedCloth : Cloth
    {
        public ClothSkinningCoefficient[] coefficients { get; set; }
        public float worldVelocityScale { get; set; }
        public float worldAccelerationScale { get; set; }

        /// <summary>
        /// Does nothing; Unity fades the cloth simulation in or out.
        /// </summary>
        public void SetEnabledFading(bool enabled, float interpolationTime = 0.5f)
        {
        }
    }
}
