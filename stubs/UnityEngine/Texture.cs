// Stand-in for the engine's Texture: the settings that every texture keeps.
using System;

namespace UnityEngine
{
    public partial class Texture : Object
    {
        public static int masterTextureLimit { get; set; }
        public static AnisotropicFiltering anisotropicFiltering { get; set; }

        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public FilterMode filterMode { get; set; }
        public int anisoLevel { get; set; }
        public TextureWrapMode wrapMode { get; set; }
        public float mipMapBias { get; set; }

        public Vector2 texelSize => new Vector2(1f / width, 1f / height);

        public static void SetGlobalAnisotropicFilteringLimits(int forcedMin, int globalMax)
        {
        }

        public IntPtr GetNativeTexturePtr()
        {
            return IntPtr.Zero;
        }

        public int GetNativeTextureID()
        {
            return 0;
        }

        // Maps a pixel coordinate into 0..size-1 as the wrap mode does: clamped or repeated.
        internal int Wrap(int coordinate, int size)
        {
            if (size <= 0)
                return 0;
            if (wrapMode == TextureWrapMode.Repeat)
                return (coordinate % size + size) % size;
            return Math.Max(0, Math.Min(size - 1, coordinate));
        }
    }
}
