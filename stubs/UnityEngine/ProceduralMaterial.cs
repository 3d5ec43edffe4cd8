// Stand-in for the engine's ProceduralMaterial: no substance is loaded, so the material has no
// procedural inputs to read or write and generates no textures.
namespace UnityEngine
{
    public sealed partial class ProceduralMaterial : Material
    {
        public ProceduralMaterial()
            : base((Shader)null)
        {
        }

        /// <summary>
        /// Fixed at false in this stub, whereas Unity reports whether the current platform supports
        /// procedural materials.
        /// </summary>
        public static bool isSupported => false;
        public static ProceduralProcessorUsage substanceProcessorUsage { get; set; }

        /// <summary>
        /// Does nothing in this stub, unlike Unity, where it stops the pending texture rebuilds of
        /// procedural materials.
        /// </summary>
        public static void StopRebuilds()
        {
        }

        public ProceduralCacheSize cacheSize { get; set; }
        public int animationUpdateRate { get; set; }
        public bool isLoadTimeGenerated { get; set; }
        public bool isReadable { get; set; }
        public string preset { get; set; }
        public bool isProcessing { get; }
        public bool isCachedDataAvailable { get; }
        public ProceduralLoadingBehavior loadingBehavior { get; }

        public ProceduralPropertyDescription[] GetProceduralPropertyDescriptions()
        {
            return new ProceduralPropertyDescription[0];
        }

        public bool HasProceduralProperty(string inputName)
        {
            return false;
        }

        public bool GetProceduralBoolean(string inputName)
        {
            return false;
        }

        public void SetProceduralBoolean(string inputName, bool value)
        {
        }

        public float GetProceduralFloat(string inputName)
        {
            return 0f;
        }

        public void SetProceduralFloat(string inputName, float value)
        {
        }

        public Vector4 GetProceduralVector(string inputName)
        {
            return Vector4.zero;
        }

        public void SetProceduralVector(string inputName, Vector4 value)
        {
        }

        public Color GetProceduralColor(string inputName)
        {
            return default(Color);
        }

        public void SetProceduralColor(string inputName, Color value)
        {
        }

        public int GetProceduralEnum(string inputName)
        {
            return 0;
        }

        public void SetProceduralEnum(string inputName, int value)
        {
        }

        public Texture2D GetProceduralTexture(string inputName)
        {
            return null;
        }

        public void SetProceduralTexture(string inputName, Texture2D value)
        {
        }

        public bool IsProceduralPropertyCached(string inputName)
        {
            return false;
        }

        public void CacheProceduralProperty(string inputName, bool value)
        {
        }

        public void ClearCache()
        {
        }

        public void RebuildTextures()
        {
        }

        public void RebuildTexturesImmediately()
        {
        }

        public Texture[] GetGeneratedTextures()
        {
            return new Texture[0];
        }

        public ProceduralTexture GetGeneratedTexture(string textureName)
        {
            return null;
        }
    }
}
