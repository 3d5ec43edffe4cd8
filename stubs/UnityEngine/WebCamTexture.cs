// Stand-in for the engine's WebCamTexture: there is no camera device, so nothing plays and no
// frame arrives.
namespace UnityEngine
{
    public partial class WebCamTexture : Texture
    {
        public WebCamTexture()
        {
        }

        public WebCamTexture(string deviceName)
        {
            this.deviceName = deviceName;
        }

        public WebCamTexture(int requestedWidth, int requestedHeight)
        {
            this.requestedWidth = requestedWidth;
            this.requestedHeight = requestedHeight;
        }

        public WebCamTexture(int requestedWidth, int requestedHeight, int requestedFPS)
            : this(requestedWidth, requestedHeight)
        {
            this.requestedFPS = requestedFPS;
        }

        public WebCamTexture(string deviceName, int requestedWidth, int requestedHeight)
            : this(requestedWidth, requestedHeight)
        {
            this.deviceName = deviceName;
        }

        public WebCamTexture(string deviceName, int requestedWidth, int requestedHeight, int requestedFPS)
            : this(requestedWidth, requestedHeight, requestedFPS)
        {
            this.deviceName = deviceName;
        }

        public static WebCamDevice[] devices => new WebCamDevice[0];

        public string deviceName { get; set; }
        public int requestedWidth { get; set; }
        public int requestedHeight { get; set; }
        public float requestedFPS { get; set; }
        public bool isPlaying { get; }
        public bool isReadable { get; }
        public bool didUpdateThisFrame { get; }
        public int videoRotationAngle { get; }
        public bool videoVerticallyMirrored { get; }

        public void Play()
        {
        }

        public void Pause()
        {
        }

        public void Stop()
        {
        }

        public void MarkNonReadable()
        {
        }

        public Color GetPixel(int x, int y)
        {
            return default(Color);
        }

        public Color[] GetPixels()
        {
            return new Color[0];
        }

        /// <summary>
        /// The block bounds are ignored and the result is empty, where Unity returns blockWidth ×
        /// blockHeight colours from the current frame.
        /// </summary>
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            return new Color[0];
        }

        public Color32[] GetPixels32()
        {
            return new Color32[0];
        }

        // No frame arrives to fill the given array, so it comes back as it was.
        public Color32[] GetPixels32(Color32[] colors)
        {
            return colors ?? new Color32[0];
        }
    }
}
