// Stand-in for the engine's Texture2D: it keeps its pixels in memory (level 0 only); it decodes,
// encodes and uploads nothing.
using System;

namespace UnityEngine
{
    public partial class Texture2D : Texture
    {
        private Color[] pixels;
        private int pixelsWidth;
        private int pixelsHeight;

        public Texture2D(int width, int height)
            : this(width, height, TextureFormat.ARGB32, true)
        {
        }

        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
            : this(width, height, format, mipmap, false)
        {
        }

        /// <summary>
        /// The linear flag is ignored here; Unity keeps it to mark the colour data as linear rather
        /// than sRGB.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipmap, bool linear)
        {
            this.format = format;
            hasMipMaps = mipmap;
            Allocate(width, height);
        }

        private static Texture2D white;
        private static Texture2D black;

        // Small textures of one color that the engine keeps for everyone.
        public static Texture2D whiteTexture => white ?? (white = Filled(Color.white));
        public static Texture2D blackTexture => black ?? (black = Filled(Color.black));

        private static Texture2D Filled(Color color)
        {
            var texture = new Texture2D(4, 4);
            for (int i = 0; i < texture.pixels.Length; i++)
                texture.pixels[i] = color;
            return texture;
        }

        private bool hasMipMaps;

        public TextureFormat format { get; private set; }
        public bool alphaIsTransparency { get; set; }

        // With mipmaps the levels halve the larger side down to one pixel.
        public int mipmapCount => hasMipMaps ? (int)Math.Floor(Math.Log(Math.Max(1, Math.Max(pixelsWidth, pixelsHeight)), 2)) + 1 : 1;

        public static Texture2D CreateExternalTexture(int width, int height, TextureFormat format, bool mipmap, bool linear, IntPtr nativeTex)
        {
            return new Texture2D(width, height, format, mipmap, linear);
        }

        public void UpdateExternalTexture(IntPtr nativeTex)
        {
        }

        private void Allocate(int width, int height)
        {
            if (width < 0 || height < 0)
                throw new ArgumentException("Texture dimensions must not be negative");
            this.width = pixelsWidth = width;
            this.height = pixelsHeight = height;
            pixels = new Color[width * height];
        }

        public void SetPixel(int x, int y, Color color)
        {
            if (pixels.Length == 0)
                return;
            pixels[Wrap(y, pixelsHeight) * pixelsWidth + Wrap(x, pixelsWidth)] = color;
        }

        public Color GetPixel(int x, int y)
        {
            if (pixels.Length == 0)
                return default(Color);
            return pixels[Wrap(y, pixelsHeight) * pixelsWidth + Wrap(x, pixelsWidth)];
        }

        // Samples between the four nearest pixels; u and v run from 0 to 1 across the texture.
        public Color GetPixelBilinear(float u, float v)
        {
            if (pixels.Length == 0)
                return default(Color);
            float fx = u * pixelsWidth - 0.5f;
            float fy = v * pixelsHeight - 0.5f;
            int x0 = (int)Math.Floor(fx);
            int y0 = (int)Math.Floor(fy);
            float tx = fx - x0;
            float ty = fy - y0;
            Color bottom = GetPixel(x0, y0) * (1f - tx) + GetPixel(x0 + 1, y0) * tx;
            Color top = GetPixel(x0, y0 + 1) * (1f - tx) + GetPixel(x0 + 1, y0 + 1) * tx;
            return bottom * (1f - ty) + top * ty;
        }

        public void SetPixels(Color[] colors)
        {
            SetPixels(colors, 0);
        }

        public void SetPixels(Color[] colors, int miplevel)
        {
            SetPixels(0, 0, pixelsWidth, pixelsHeight, colors, miplevel);
        }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors)
        {
            SetPixels(x, y, blockWidth, blockHeight, colors, 0);
        }

        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors, int miplevel)
        {
            if (colors == null)
                throw new ArgumentNullException(nameof(colors));
            CheckBlock(x, y, blockWidth, blockHeight);
            if (colors.Length < blockWidth * blockHeight)
                throw new ArgumentException("Array size must be at least width*height");
            // Other mip levels are dropped here after the checks against level 0, whereas Unity
            // writes the pixels of that level.
            if (miplevel != 0)
                return;
            for (int row = 0; row < blockHeight; row++)
                Array.Copy(colors, row * blockWidth, pixels, (y + row) * pixelsWidth + x, blockWidth);
        }

        public Color[] GetPixels()
        {
            return GetPixels(0);
        }

        public Color[] GetPixels(int miplevel)
        {
            return GetPixels(0, 0, pixelsWidth, pixelsHeight, miplevel);
        }

        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight)
        {
            return GetPixels(x, y, blockWidth, blockHeight, 0);
        }

        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight, int miplevel)
        {
            CheckBlock(x, y, blockWidth, blockHeight);
            var block = new Color[blockWidth * blockHeight];
            // Here another mip level gives the block cleared, where Unity returns that level's
            // pixels.
            if (miplevel != 0)
                return block;
            for (int row = 0; row < blockHeight; row++)
                Array.Copy(pixels, (y + row) * pixelsWidth + x, block, row * blockWidth, blockWidth);
            return block;
        }

        public Color32[] GetPixels32()
        {
            return GetPixels32(0);
        }

        public Color32[] GetPixels32(int miplevel)
        {
            return Array.ConvertAll(GetPixels(miplevel), c => (Color32)c);
        }

        public void SetPixels32(Color32[] colors)
        {
            SetPixels32(colors, 0);
        }

        public void SetPixels32(Color32[] colors, int miplevel)
        {
            if (colors == null)
                throw new ArgumentNullException(nameof(colors));
            SetPixels(Array.ConvertAll(colors, c => (Color)c), miplevel);
        }

        private void CheckBlock(int x, int y, int blockWidth, int blockHeight)
        {
            if (x < 0 || y < 0 || blockWidth < 0 || blockHeight < 0 || x + blockWidth > pixelsWidth || y + blockHeight > pixelsHeight)
                throw new ArgumentException("The block lies outside the texture");
        }

        /// <summary>
        /// Here nothing is decoded: it gives false and the texture keeps its size and pixels,
        /// whereas Unity loads the PNG or JPG data and returns true.
        /// </summary>
        public bool LoadImage(byte[] data)
        {
            return false;
        }

        public void LoadRawTextureData(byte[] data)
        {
        }

        public void Apply()
        {
        }

        public void Apply(bool updateMipmaps)
        {
        }

        /// <summary>
        /// Does nothing here, not even the makeNoLongerReadable request, so the pixels stay
        /// readable; Unity uploads them to the GPU.
        /// </summary>
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable)
        {
        }

        // Resizing gives the texture new, cleared pixels of the new size.
        public bool Resize(int width, int height)
        {
            Allocate(width, height);
            return true;
        }

        public bool Resize(int width, int height, TextureFormat format, bool hasMipMap)
        {
            this.format = format;
            hasMipMaps = hasMipMap;
            return Resize(width, height);
        }

        public void Compress(bool highQuality)
        {
        }

        /// <summary>
        /// Packs nothing and gives an empty array, where Unity gives one rectangle per input
        /// texture.
        /// </summary>
        public Rect[] PackTextures(Texture2D[] textures, int padding)
        {
            return new Rect[0];
        }

        public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize)
        {
            return new Rect[0];
        }

        public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize, bool makeNoLongerReadable)
        {
            return new Rect[0];
        }

        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps)
        {
        }

        /// <summary>
        /// Gives an empty array here; Unity gives the encoded image.
        /// </summary>
        public byte[] EncodeToPNG()
        {
            return new byte[0];
        }

        public byte[] EncodeToJPG()
        {
            return new byte[0];
        }

        public byte[] EncodeToJPG(int quality)
        {
            return new byte[0];
        }
    }
}
