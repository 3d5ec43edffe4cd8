// Stand-in for the engine's MaterialPropertyBlock: it keeps its properties by name.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class MaterialPropertyBlock
    {
        // Colors and vectors share one slot per name, as floats and ints do.
        internal readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal void CopyFrom(MaterialPropertyBlock other)
        {
            foreach (var pair in other.values)
                values[pair.Key] = pair.Value;
        }

        internal void Set(string name, object value)
        {
            values[name] = value;
        }

        internal bool Has(string name)
        {
            return values.ContainsKey(name);
        }

        internal float Float(string name)
        {
            object value;
            return values.TryGetValue(name, out value) && value is float f ? f : 0f;
        }

        internal Vector4 Vector(string name)
        {
            object value;
            values.TryGetValue(name, out value);
            if (value is Vector4 v)
                return v;
            if (value is Color c)
                return new Vector4(c.r, c.g, c.b, c.a);
            return default(Vector4);
        }

        internal Color Color(string name)
        {
            var v = Vector(name);
            return new Color(v.x, v.y, v.z, v.w);
        }

        internal T Get<T>(string name)
        {
            object value;
            return values.TryGetValue(name, out value) && value is T t ? t : default(T);
        }

        public void Clear()
        {
            values.Clear();
        }

        public void AddFloat(string name, float value)
        {
            Set(name, value);
        }

        public void AddFloat(int nameID, float value)
        {
            AddFloat(Shader.IDToName(nameID), value);
        }

        public void AddVector(string name, Vector4 value)
        {
            Set(name, value);
        }

        public void AddVector(int nameID, Vector4 value)
        {
            AddVector(Shader.IDToName(nameID), value);
        }

        public void AddColor(string name, Color value)
        {
            Set(name, value);
        }

        public void AddColor(int nameID, Color value)
        {
            AddColor(Shader.IDToName(nameID), value);
        }

        public void AddMatrix(string name, Matrix4x4 value)
        {
            Set(name, value);
        }

        public void AddMatrix(int nameID, Matrix4x4 value)
        {
            AddMatrix(Shader.IDToName(nameID), value);
        }

        public float GetFloat(string name)
        {
            return Float(name);
        }

        public float GetFloat(int nameID)
        {
            return GetFloat(Shader.IDToName(nameID));
        }

        public Vector4 GetVector(string name)
        {
            return Vector(name);
        }

        public Vector4 GetVector(int nameID)
        {
            return GetVector(Shader.IDToName(nameID));
        }

        public Matrix4x4 GetMatrix(string name)
        {
            return Get<Matrix4x4>(name);
        }

        public Matrix4x4 GetMatrix(int nameID)
        {
            return GetMatrix(Shader.IDToName(nameID));
        }
    }
}
