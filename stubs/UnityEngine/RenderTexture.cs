// Stand-in for the engine's RenderTexture: it keeps its settings; nothing is rendered.
namespace UnityEngine
{
    public partial class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
        }

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
            : this(width, height, depth)
        {
            this.format = format;
        }

        /// <summary>
        /// readWrite is ignored, so sRGB stays false; in Unity the read/write mode decides sRGB.
        /// </summary>
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite)
            : this(width, height, depth, format)
        {
        }

        public static RenderTexture active { get; set; }

        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; } = 1;
        public bool enableRandomWrite { get; set; }
        public bool generateMips { get; set; }
        public bool isCubemap { get; set; }
        public bool isPowerOfTwo { get; set; }
        public bool isVolume { get; set; }
        public bool useMipMap { get; set; }
        public int volumeDepth { get; set; }
        public bool sRGB { get; }
        public RenderBuffer colorBuffer => default(RenderBuffer);
        public RenderBuffer depthBuffer => default(RenderBuffer);

        public static RenderTexture GetTemporary(int width, int height)
        {
            return GetTemporary(width, height, 0);
        }

        /// <summary>
        /// Each call builds a new texture, where Unity may hand back a pooled one that
        /// ReleaseTemporary returned.
        /// </summary>
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer)
        {
            return new RenderTexture(width, height, depthBuffer);
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format)
        {
            return new RenderTexture(width, height, depthBuffer, format);
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            return new RenderTexture(width, height, depthBuffer, format, readWrite);
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite, int antiAliasing)
        {
            var texture = new RenderTexture(width, height, depthBuffer, format, readWrite);
            texture.antiAliasing = antiAliasing;
            return texture;
        }

        public static void ReleaseTemporary(RenderTexture temp)
        {
        }

        public static bool SupportsStencil(RenderTexture rt)
        {
            return false;
        }

        /// <summary>
        /// Always false, since nothing is allocated; Unity returns true once the texture is
        /// created.
        /// </summary>
        public bool Create()
        {
            return false;
        }

        public bool IsCreated()
        {
            return false;
        }

        public void Release()
        {
        }

        public void DiscardContents()
        {
        }

        public void DiscardContents(bool discardColor, bool discardDepth)
        {
        }

        public void MarkRestoreExpected()
        {
        }

        public void SetGlobalShaderProperty(string propertyName)
        {
        }

        public Vector2 GetTexelOffset()
        {
            return Vector2.zero;
        }
    }
}
