// Stand-in for the engine's Shader: property names get ids; nothing is compiled.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed partial class Shader : Object
    {
        private static readonly List<string> propertyNames = new List<string>();

        public static int globalMaximumLOD { get; set; }

        public int maximumLOD { get; set; }
        public bool isSupported => false;
        public int renderQueue => 0;

        /// <summary>The same id for the same name, every time.</summary>
        public static int PropertyToID(string name)
        {
            var id = propertyNames.IndexOf(name);
            if (id < 0)
            {
                propertyNames.Add(name);
                id = propertyNames.Count - 1;
            }
            return id;
        }

        internal static string IDToName(int nameID)
        {
            return nameID >= 0 && nameID < propertyNames.Count ? propertyNames[nameID] : "#" + nameID;
        }

        /// <summary>A live shader of that name, or null.</summary>
        public static Shader Find(string name)
        {
            return LiveObjects().OfType<Shader>().FirstOrDefault(s => s.name == name);
        }

        public static void EnableKeyword(string keyword)
        {
        }

        public static void DisableKeyword(string keyword)
        {
        }

        public static void SetGlobalFloat(string propertyName, float value)
        {
        }

        public static void SetGlobalFloat(int nameID, float value)
        {
        }

        public static void SetGlobalInt(string propertyName, int value)
        {
        }

        public static void SetGlobalInt(int nameID, int value)
        {
        }

        public static void SetGlobalVector(string propertyName, Vector4 vec)
        {
        }

        public static void SetGlobalVector(int nameID, Vector4 vec)
        {
        }

        public static void SetGlobalMatrix(string propertyName, Matrix4x4 mat)
        {
        }

        public static void SetGlobalMatrix(int nameID, Matrix4x4 mat)
        {
        }

        public static void SetGlobalTextureMatrixName(string propertyName, string matrixName)
        {
        }

        public static void WarmupAllShaders()
        {
        }

        public static void SetGlobalColor(string propertyName, Color color)
        {
        }

        public static void SetGlobalColor(int nameID, Color color)
        {
        }
    }
}
