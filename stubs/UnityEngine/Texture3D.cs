// Stand-in for the engine's Texture3D: it keeps its pixels in memory (level 0 only).
using System;

namespace UnityEngine
{
    public partial class Texture3D : Texture
    {
        private readonly Color[] pixels;

        public Texture3D(int width, int height, int depth, TextureFormat format, bool mipmap)
        {
            if (width < 0 || height < 0 || depth < 0)
                throw new ArgumentException("Texture dimensions must not be negative");
            this.width = width;
            this.height = height;
            this.depth = depth;
            this.format = format;
            pixels = new Color[width * height * depth];
        }

        public int depth { get; }
        public TextureFormat format { get; }

        public Color[] GetPixels()
        {
            return GetPixels(0);
        }

        public Color[] GetPixels(int miplevel)
        {
            // Only level 0 is stored. Any other level gives an empty array here, and SetPixels
            // ignores it, whereas Unity reads or writes that mip level.
            return miplevel == 0 ? (Color[])pixels.Clone() : new Color[0];
        }

        public void SetPixels(Color[] colors)
        {
            SetPixels(colors, 0);
        }

        public void SetPixels(Color[] colors, int miplevel)
        {
            if (colors == null)
                throw new ArgumentNullException(nameof(colors));
            if (colors.Length < pixels.Length)
                throw new ArgumentException("Array size must be at least width*height*depth");
            if (miplevel == 0)
                Array.Copy(colors, pixels, pixels.Length);
        }

        public void Apply()
        {
        }

        public void Apply(bool updateMipmaps)
        {
        }
    }
}
