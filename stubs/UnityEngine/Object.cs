// Stand-in for the engine's Object: instance ids and names; a destroyed object compares equal to null;
// Instantiate copies; FindObjectOfType(s) look among the live objects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace UnityEngine
{
    public partial class Object
    {
        private static int nextId;
        private static readonly List<Object> live = new List<Object>();
        private int id = Interlocked.Increment(ref nextId);
        private string objectName;
        internal bool destroyed;

        public Object()
        {
            lock (live)
                live.Add(this);
        }

        /// <summary>The objects not destroyed, oldest first.</summary>
        internal static Object[] LiveObjects()
        {
            lock (live)
                return live.ToArray();
        }

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        public HideFlags hideFlags { get; set; }

        public int GetInstanceID()
        {
            return id;
        }

        /// <summary>The stand-in has no frame loop, so a delayed destroy takes effect at once.</summary>
        public static void Destroy(Object obj, float t)
        {
            Destroy(obj);
        }

        /// <summary>
        /// Takes effect at once, so the object compares equal to null straight after the call;
        /// Unity waits until the end of the current frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if ((object)obj == null || obj.destroyed)
                return;
            if (obj is Transform t && t.gameObject != null && !t.gameObject.destroyed)
                return;
            obj.destroyed = true;
            lock (live)
                live.Remove(obj);
            obj.OnDestroyed();
        }

        public static void DestroyImmediate(Object obj)
        {
            Destroy(obj);
        }

        /// <summary>
        /// allowDestroyingAssets is ignored and every object is destroyed the same way.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            Destroy(obj);
        }

        public static void DestroyObject(Object obj)
        {
            Destroy(obj);
        }

        public static void DestroyObject(Object obj, float t)
        {
            Destroy(obj);
        }

        internal virtual void OnDestroyed()
        {
        }

        /// <summary>
        /// Does nothing here; Unity keeps the target alive across scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }

        public static Object Instantiate(Object original)
        {
            if (original == null)
                throw new ArgumentException("The Object you want to instantiate is null.");
            return original.CloneObject();
        }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var copy = Instantiate(original);
            var placed = copy is GameObject g ? g.transform : (copy as Component)?.transform;
            if (placed != null)
            {
                placed.position = position;
                placed.rotation = rotation;
            }
            return copy;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        /// <summary>A copy with its own id; game objects and components override this.</summary>
        internal virtual Object CloneObject()
        {
            var copy = (Object)MemberwiseClone();
            copy.Register();
            copy.name = name + "(Clone)";
            return copy;
        }

        internal void Register()
        {
            id = Interlocked.Increment(ref nextId);
            destroyed = false;
            lock (live)
                live.Add(this);
        }

        /// <summary>
        /// No active state is checked, unlike Unity, which skips inactive objects.
        /// </summary>
        public static Object FindObjectOfType(Type type)
        {
            return LiveObjects().FirstOrDefault(type.IsInstanceOfType);
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)FindObjectOfType(typeof(T));
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            return LiveObjects().Where(type.IsInstanceOfType).ToArray();
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return LiveObjects().OfType<T>().ToArray();
        }

        public static Object[] FindObjectsOfTypeIncludingAssets(Type type)
        {
            return FindObjectsOfType(type);
        }

        public static Object[] FindSceneObjectsOfType(Type type)
        {
            return FindObjectsOfType(type);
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
