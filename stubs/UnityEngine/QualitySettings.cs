// Stand-in for the engine's QualitySettings: the settings keep the value last set.
namespace UnityEngine
{
    public sealed partial class QualitySettings : Object
    {
        private static int level;

        /// <summary>
        /// Always empty in this stub, unlike Unity, which lists the names of the configured quality
        /// levels.
        /// </summary>
        public static string[] names => new string[0];
        public static ColorSpace activeColorSpace => desiredColorSpace;
        public static ColorSpace desiredColorSpace => default(ColorSpace);
        public static AnisotropicFiltering anisotropicFiltering { get; set; }
        public static int antiAliasing { get; set; }
        public static BlendWeights blendWeights { get; set; }
        public static float lodBias { get; set; }
        public static int masterTextureLimit { get; set; }
        public static int maxQueuedFrames { get; set; }
        public static int maximumLODLevel { get; set; }
        public static int particleRaycastBudget { get; set; }
        public static int pixelLightCount { get; set; }
        public static int shadowCascades { get; set; }
        public static float shadowDistance { get; set; }
        public static ShadowProjection shadowProjection { get; set; }
        public static bool softVegetation { get; set; }
        public static int vSyncCount { get; set; }

        public static int GetQualityLevel()
        {
            return level;
        }

        public static void SetQualityLevel(int index)
        {
            level = index;
        }

        public static void SetQualityLevel(int index, bool applyExpensiveChanges)
        {
            level = index;
        }

        public static void IncreaseLevel()
        {
            // Rises without an upper bound here, while Unity stops at the highest configured
            // level.
            level++;
        }

        public static void IncreaseLevel(bool applyExpensiveChanges)
        {
            level++;
        }

        public static void DecreaseLevel()
        {
            if (level > 0)
                level--;
        }

        public static void DecreaseLevel(bool applyExpensiveChanges)
        {
            if (level > 0)
                level--;
        }
    }
}
