// Stand-in for the engine's Cubemap: six square faces whose pixels it keeps in memory (level 0
// only).
using System;

namespace UnityEngine
{
    public partial class Cubemap : Texture
    {
        private readonly Color[][] faces = new Color[6][];

        public Cubemap(int size, TextureFormat format, bool mipmap)
        {
            if (size < 0)
                throw new ArgumentException("Cubemap size must not be negative");
            width = height = size;
            this.format = format;
            for (int i = 0; i < faces.Length; i++)
                faces[i] = new Color[size * size];
        }

        public TextureFormat format { get; }

        private int size => (int)Math.Sqrt(faces[0].Length);

        private Color[] Face(CubemapFace face)
        {
            if ((int)face < 0 || (int)face >= faces.Length)
                throw new ArgumentException("Invalid cubemap face");
            return faces[(int)face];
        }

        public void SetPixel(CubemapFace face, int x, int y, Color color)
        {
            var pixels = Face(face);
            if (pixels.Length > 0)
                pixels[Wrap(y, size) * size + Wrap(x, size)] = color;
        }

        public Color GetPixel(CubemapFace face, int x, int y)
        {
            var pixels = Face(face);
            return pixels.Length > 0 ? pixels[Wrap(y, size) * size + Wrap(x, size)] : default(Color);
        }

        public Color[] GetPixels(CubemapFace face)
        {
            return GetPixels(face, 0);
        }

        public Color[] GetPixels(CubemapFace face, int miplevel)
        {
            var pixels = Face(face);
            // Other mip levels come back empty here, while Unity returns that level's pixels.
            return miplevel == 0 ? (Color[])pixels.Clone() : new Color[0];
        }

        public void SetPixels(Color[] colors, CubemapFace face)
        {
            SetPixels(colors, face, 0);
        }

        public void SetPixels(Color[] colors, CubemapFace face, int miplevel)
        {
            if (colors == null)
                throw new ArgumentNullException(nameof(colors));
            var pixels = Face(face);
            if (colors.Length < pixels.Length)
                throw new ArgumentException("Array size must be at least width*height");
            // Writes to any other mip level are dropped here, unlike Unity.
            if (miplevel == 0)
                Array.Copy(colors, pixels, pixels.Length);
        }

        /// <summary>
        /// Does nothing here, while in Unity Apply uploads the pixels to the GPU.
        /// </summary>
        public void Apply()
        {
        }

        public void Apply(bool updateMipmaps)
        {
        }

        public void Apply(bool updateMipmaps, bool makeNoLongerReadable)
        {
        }

        public void SmoothEdges()
        {
        }

        public void SmoothEdges(int smoothRegionWidthInPixels)
        {
        }
    }
}
