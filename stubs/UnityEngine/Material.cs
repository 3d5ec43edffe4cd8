// Stand-in for the engine's Material: it keeps its properties by name; nothing is drawn.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public partial class Material : Object
    {
        private const string MainColor = "_Color";
        private const string MainTexture = "_MainTex";

        private readonly MaterialPropertyBlock properties = new MaterialPropertyBlock();
        private readonly Dictionary<string, Vector2> textureOffsets = new Dictionary<string, Vector2>();
        private readonly Dictionary<string, Vector2> textureScales = new Dictionary<string, Vector2>();
        private readonly List<string> keywords = new List<string>();

        public Material(string contents)
        {
        }

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        /// <summary>A copy of the source: its shader, properties and keywords.</summary>
        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            renderQueue = source.renderQueue;
            CopyPropertiesFromMaterial(source);
            keywords.AddRange(source.keywords);
        }

        /// <summary>Instantiating a material copies it, with its own properties.</summary>
        internal override Object CloneObject()
        {
            var copy = new Material(this);
            copy.name = name + "(Clone)";
            return copy;
        }

        public Shader shader { get; set; }
        public int renderQueue { get; set; }
        public int passCount => 0;

        public string[] shaderKeywords
        {
            get { return keywords.ToArray(); }
            set
            {
                keywords.Clear();
                if (value != null)
                    keywords.AddRange(value);
            }
        }

        public Color color
        {
            get { return GetColor(MainColor); }
            set { SetColor(MainColor, value); }
        }

        public Vector2 mainTextureOffset
        {
            get { return GetTextureOffset(MainTexture); }
            set { SetTextureOffset(MainTexture, value); }
        }

        public Vector2 mainTextureScale
        {
            get { return GetTextureScale(MainTexture); }
            set { SetTextureScale(MainTexture, value); }
        }

        public void SetColor(string propertyName, Color color)
        {
            properties.Set(propertyName, color);
        }

        public void SetColor(int nameID, Color color)
        {
            SetColor(Shader.IDToName(nameID), color);
        }

        public Color GetColor(string propertyName)
        {
            return properties.Color(propertyName);
        }

        public Color GetColor(int nameID)
        {
            return GetColor(Shader.IDToName(nameID));
        }

        public void SetVector(string propertyName, Vector4 vector)
        {
            properties.Set(propertyName, vector);
        }

        public void SetVector(int nameID, Vector4 vector)
        {
            SetVector(Shader.IDToName(nameID), vector);
        }

        public Vector4 GetVector(string propertyName)
        {
            return properties.Vector(propertyName);
        }

        public Vector4 GetVector(int nameID)
        {
            return GetVector(Shader.IDToName(nameID));
        }

        public void SetFloat(string propertyName, float value)
        {
            properties.Set(propertyName, value);
        }

        public void SetFloat(int nameID, float value)
        {
            SetFloat(Shader.IDToName(nameID), value);
        }

        public float GetFloat(string propertyName)
        {
            return properties.Float(propertyName);
        }

        public float GetFloat(int nameID)
        {
            return GetFloat(Shader.IDToName(nameID));
        }

        /// <summary>Ints are kept as floats, as the engine does.</summary>
        public void SetInt(string propertyName, int value)
        {
            SetFloat(propertyName, value);
        }

        public void SetInt(int nameID, int value)
        {
            SetFloat(nameID, value);
        }

        public int GetInt(string propertyName)
        {
            return (int)GetFloat(propertyName);
        }

        public int GetInt(int nameID)
        {
            return (int)GetFloat(nameID);
        }

        public void SetMatrix(string propertyName, Matrix4x4 matrix)
        {
            properties.Set(propertyName, matrix);
        }

        public void SetMatrix(int nameID, Matrix4x4 matrix)
        {
            SetMatrix(Shader.IDToName(nameID), matrix);
        }

        public Matrix4x4 GetMatrix(string propertyName)
        {
            return properties.Get<Matrix4x4>(propertyName);
        }

        public Matrix4x4 GetMatrix(int nameID)
        {
            return GetMatrix(Shader.IDToName(nameID));
        }

        public void SetTextureOffset(string propertyName, Vector2 offset)
        {
            textureOffsets[propertyName] = offset;
        }

        public Vector2 GetTextureOffset(string propertyName)
        {
            Vector2 offset;
            return textureOffsets.TryGetValue(propertyName, out offset) ? offset : default(Vector2);
        }

        public void SetTextureScale(string propertyName, Vector2 scale)
        {
            textureScales[propertyName] = scale;
        }

        public Vector2 GetTextureScale(string propertyName)
        {
            Vector2 scale;
            return textureScales.TryGetValue(propertyName, out scale) ? scale : default(Vector2);
        }

        /// <summary>True where the material holds a value of that name.</summary>
        public bool HasProperty(string propertyName)
        {
            return properties.Has(propertyName);
        }

        public bool HasProperty(int nameID)
        {
            return HasProperty(Shader.IDToName(nameID));
        }

        public string GetTag(string tag, bool searchFallbacks)
        {
            return GetTag(tag, searchFallbacks, "");
        }

        public string GetTag(string tag, bool searchFallbacks, string defaultValue)
        {
            return defaultValue;
        }

        public bool SetPass(int pass)
        {
            return false;
        }

        public void EnableKeyword(string keyword)
        {
            if (!keywords.Contains(keyword))
                keywords.Add(keyword);
        }

        public void DisableKeyword(string keyword)
        {
            keywords.Remove(keyword);
        }

        public void CopyPropertiesFromMaterial(Material mat)
        {
            properties.CopyFrom(mat.properties);
            foreach (var pair in mat.textureOffsets)
                textureOffsets[pair.Key] = pair.Value;
            foreach (var pair in mat.textureScales)
                textureScales[pair.Key] = pair.Value;
        }

        /// <summary>Sets each float, color and vector that both materials hold to the value t of the way from start to end.</summary>
        public void Lerp(Material start, Material end, float t)
        {
            t = t < 0f ? 0f : t > 1f ? 1f : t;
            foreach (var name in start.properties.values.Keys.Where(end.properties.Has).ToList())
            {
                var a = start.properties.values[name];
                var b = end.properties.values[name];
                if (a is float fa && b is float fb)
                    properties.Set(name, fa + (fb - fa) * t);
                else if ((a is Color || a is Vector4) && (b is Color || b is Vector4))
                {
                    var va = start.properties.Vector(name);
                    var vb = end.properties.Vector(name);
                    var v = va + (vb - va) * t;
                    properties.Set(name, a is Color ? (object)new Color(v.x, v.y, v.z, v.w) : v);
                }
            }
        }
    }
}
