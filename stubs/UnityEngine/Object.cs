// Stand-in for the engine's Object: instance ids and names; a destroyed object compares equal to null.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public partial class Object
    {
        private static int nextId;
        internal static readonly List<Object> live = new List<Object>();
        private readonly int id = ++nextId;
        internal bool destroyed;

        public Object()
        {
            live.Add(this);
        }

        public string name { get; set; }
        public HideFlags hideFlags { get; set; }

        public int GetInstanceID()
        {
            return id;
        }

        public static void Destroy(Object obj)
        {
            if ((object)obj == null)
                return;
            obj.destroyed = true;
            live.Remove(obj);
            obj.OnDestroyed();
        }

        internal virtual void OnDestroyed()
        {
        }

        public static Object FindObjectOfType(Type type)
        {
            return live.FirstOrDefault(type.IsInstanceOfType);
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            return live.Where(type.IsInstanceOfType).ToArray();
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && IsNull(this);
        }

        public override int GetHashCode()
        {
            return id;
        }

        private static bool IsNull(Object o)
        {
            return (object)o == null || o.destroyed;
        }

        public static bool operator ==(Object x, Object y)
        {
            if (IsNull(x) || IsNull(y))
                return IsNull(x) && IsNull(y);
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object exists)
        {
            return !IsNull(exists);
        }
    }
}
