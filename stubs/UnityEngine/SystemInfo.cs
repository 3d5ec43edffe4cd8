// Stand-in for the engine's SystemInfo: the device's values, plain defaults that the host may set.
namespace UnityEngine
{
    public sealed partial class SystemInfo
    {
        /// <summary>
        /// Always the enum's default here; Unity reports the device.
        /// </summary>
        public static NPOTSupport npotSupport { get; }

        /// <summary>
        /// Always false here; Unity checks the device.
        /// </summary>
        public static bool SupportsRenderTextureFormat(RenderTextureFormat format)
        {
            return false;
        }

        /// <summary>
        /// These are read-only in Unity and read from the device; here each can be set and starts
        /// empty, zero or false.
        /// </summary>
        public static string operatingSystem { get; set; } = "";
        public static string processorType { get; set; } = "";
        public static int processorCount { get; set; }
        public static int systemMemorySize { get; set; }
        public static int graphicsMemorySize { get; set; }
        public static string graphicsDeviceName { get; set; } = "";
        public static string graphicsDeviceVendor { get; set; } = "";
        public static int graphicsDeviceID { get; set; }
        public static int graphicsDeviceVendorID { get; set; }
        public static string graphicsDeviceVersion { get; set; } = "";
        public static int graphicsShaderLevel { get; set; }
        public static int graphicsPixelFillrate { get; set; }
        public static bool supportsShadows { get; set; }
        public static bool supportsRenderTextures { get; set; }
        public static bool supportsRenderToCubemap { get; set; }
        public static bool supportsImageEffects { get; set; }
        public static bool supports3DTextures { get; set; }
        public static bool supportsComputeShaders { get; set; }
        public static bool supportsInstancing { get; set; }
        public static bool supportsSparseTextures { get; set; }
        public static int supportedRenderTargetCount { get; set; }
        public static bool supportsStencil { get; set; }
        public static bool supportsVertexPrograms { get; set; }
        public static int maxTextureSize { get; set; }
        public static bool supportsAccelerometer { get; set; }
        public static bool supportsGyroscope { get; set; }
        public static bool supportsLocationService { get; set; }
        public static bool supportsVibration { get; set; }
        public static DeviceType deviceType { get; set; }
        public static string deviceUniqueIdentifier { get; set; } = "";
        public static string deviceName { get; set; } = "";
        public static string deviceModel { get; set; } = "";
    }
}
