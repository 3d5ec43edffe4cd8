// Stand-in for the engine's GameObject: it always has a transform, holds its components, finds them
// through the transform's hierarchy, keeps its tag and active state, and sends messages to its scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public sealed partial class GameObject : Object
    {
        /// <summary>
        /// Leaves every object as it was, where Unity poses the object's hierarchy as the clip
        /// stands at the given time.
        /// </summary>
        public void SampleAnimation(AnimationClip animation, float time)
        {
        }

        internal readonly List<Component> components = new List<Component>();
        private readonly Transform ownTransform;

        public GameObject()
            : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            ownTransform = (Transform)AddComponent(typeof(Transform));
        }

        public GameObject(string name, params Type[] components)
            : this(name)
        {
            foreach (var type in components)
                AddComponent(type);
        }

        public Transform transform => ownTransform;
        public GameObject gameObject => this;
        /// <summary>
        /// Any string is taken as a tag here; Unity throws a UnityException when the tag is not
        /// defined in the project's tag list.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        public bool isStatic { get; set; }
        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy
        {
            get
            {
                var parent = ownTransform.parent;
                return activeSelf && (parent == null || parent.gameObject == null || parent.gameObject.activeInHierarchy);
            }
        }

        public bool active
        {
            get { return activeInHierarchy; }
            set { SetActive(value); }
        }

        /// <summary>
        /// Only the flag changes: no OnEnable or OnDisable is called on scripts, as Unity does when
        /// the object's state in the hierarchy changes.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public void SetActiveRecursively(bool state)
        {
            SetActive(state);
            foreach (var child in ownTransform.children.ToArray())
                child.gameObject?.SetActiveRecursively(state);
        }

        public bool CompareTag(string tag)
        {
            return this.tag == tag;
        }

        /// <summary>
        /// No component named by a RequireComponent attribute is added and no Awake or OnEnable
        /// runs, while Unity adds those components and, on an active object, calls Awake and
        /// OnEnable at once.
        /// </summary>
        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>Adds the component whose class has this name (an engine type or a loaded script).</summary>
        public Component AddComponent(string className)
        {
            var type = FindComponentType(className);
            return type == null ? null : AddComponent(type);
        }

        private static Type FindComponentType(string className)
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a =>
                {
                    try { return a.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
                })
                .FirstOrDefault(t => typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && (t.Name == className || t.FullName == className));
        }

        private IEnumerable<Component> Live(Type type)
        {
            return components.Where(c => type.IsInstanceOfType(c) && c);
        }

        public Component GetComponent(Type type)
        {
            return Live(type).FirstOrDefault();
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        /// <summary>The component whose class (or a base class) has this name.</summary>
        public Component GetComponent(string type)
        {
            return components.FirstOrDefault(c => c && HasTypeName(c.GetType(), type));
        }

        private static bool HasTypeName(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                if (t.Name == name || t.FullName == name)
                    return true;
            }
            return false;
        }

        public Component[] GetComponents(Type type)
        {
            return Live(type).ToArray();
        }

        public void GetComponents(Type type, List<Component> results)
        {
            results.Clear();
            results.AddRange(Live(type));
        }

        public T[] GetComponents<T>() where T : Component
        {
            return Live(typeof(T)).Cast<T>().ToArray();
        }

        /// <summary>This object and then its children, depth first, skipping inactive ones unless asked.</summary>
        private IEnumerable<GameObject> SelfAndDescendants(bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy)
                yield break;
            yield return this;
            foreach (var child in ownTransform.children.ToArray())
            {
                if (child.gameObject == null)
                    continue;
                foreach (var g in child.gameObject.SelfAndDescendants(includeInactive))
                    yield return g;
            }
        }

        private IEnumerable<GameObject> SelfAndAncestors(bool includeInactive)
        {
            for (var t = ownTransform; t != null; t = t.parent)
            {
                var g = t.gameObject;
                if (g != null && (includeInactive || g.activeInHierarchy))
                    yield return g;
            }
        }

        public Component GetComponentInChildren(Type type)
        {
            return GetComponentInChildren(type, false);
        }

        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            return SelfAndDescendants(includeInactive).SelectMany(g => g.Live(type)).FirstOrDefault();
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            return (T)GetComponentInChildren(typeof(T), false);
        }

        public T GetComponentInChildren<T>(bool includeInactive) where T : Component
        {
            return (T)GetComponentInChildren(typeof(T), includeInactive);
        }

        public Component[] GetComponentsInChildren(Type type)
        {
            return GetComponentsInChildren(type, false);
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            return SelfAndDescendants(includeInactive).SelectMany(g => g.Live(type)).ToArray();
        }

        public T[] GetComponentsInChildren<T>() where T : Component
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
        {
            return GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray();
        }

        public Component GetComponentInParent(Type type)
        {
            return SelfAndAncestors(false).SelectMany(g => g.Live(type)).FirstOrDefault();
        }

        public T GetComponentInParent<T>() where T : Component
        {
            return (T)GetComponentInParent(typeof(T));
        }

        public Component[] GetComponentsInParent(Type type)
        {
            return GetComponentsInParent(type, false);
        }

        public Component[] GetComponentsInParent(Type type, bool includeInactive)
        {
            return SelfAndAncestors(includeInactive).SelectMany(g => g.Live(type)).ToArray();
        }

        public T[] GetComponentsInParent<T>() where T : Component
        {
            return GetComponentsInParent<T>(false);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive) where T : Component
        {
            return GetComponentsInParent(typeof(T), includeInactive).Cast<T>().ToArray();
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, object value)
        {
            SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            SendMessage(methodName, null, options);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            Send(new[] { this }, methodName, value, options);
        }

        public void SendMessageUpwards(string methodName)
        {
            SendMessageUpwards(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void SendMessageUpwards(string methodName, object value)
        {
            SendMessageUpwards(methodName, value, SendMessageOptions.RequireReceiver);
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options)
        {
            SendMessageUpwards(methodName, null, options);
        }

        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            Send(SelfAndAncestors(true), methodName, value, options);
        }

        public void BroadcastMessage(string methodName)
        {
            BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void BroadcastMessage(string methodName, object parameter)
        {
            BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options)
        {
            BroadcastMessage(methodName, null, options);
        }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            Send(SelfAndDescendants(true), methodName, parameter, options);
        }

        /// <summary>
        /// Calls the named method (public or not, with no argument or with the one value) on every
        /// script of the given objects; with RequireReceiver, no script having it is an error.
        /// </summary>
        private static void Send(IEnumerable<GameObject> targets, string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (var target in targets.ToArray())
            {
                foreach (var script in target.components.OfType<MonoBehaviour>().ToArray())
                {
                    if (!script)
                        continue;
                    var method = FindReceiver(script.GetType(), methodName, value);
                    if (method == null)
                        continue;
                    received = true;
                    var parameters = method.GetParameters();
                    object[] args = null;
                    if (parameters.Length == 1)
                    {
                        var type = parameters[0].ParameterType;
                        args = new[] { value ?? (type.IsValueType ? Activator.CreateInstance(type) : null) };
                    }
                    try
                    {
                        method.Invoke(script, args);
                    }
                    catch (TargetInvocationException e)
                    {
                        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                }
            }
            // Throws here, where Unity logs the missing receiver as an error and goes on.
            if (!received && options == SendMessageOptions.RequireReceiver)
                throw new UnityException("SendMessage " + methodName + " has no receiver!");
        }

        private static MethodInfo FindReceiver(Type type, string methodName, object value)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            for (var t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                var candidates = t.GetMethods(flags).Where(m => m.Name == methodName && !m.IsGenericMethodDefinition).ToArray();
                var withValue = candidates.FirstOrDefault(m =>
                {
                    var p = m.GetParameters();
                    return p.Length == 1 && (value == null ? true : p[0].ParameterType.IsInstanceOfType(value));
                });
                var without = candidates.FirstOrDefault(m => m.GetParameters().Length == 0);
                var method = value != null ? withValue ?? without : without ?? withValue;
                if (method != null)
                    return method;
            }
            return null;
        }

        /// <summary>The first active game object with this name, or the one at this path ("a/b").</summary>
        public static GameObject Find(string name)
        {
            if (name == null)
                return null;
            var roots = LiveObjects().OfType<GameObject>().Where(g => g.activeInHierarchy).ToArray();
            if (!name.Contains("/"))
                return roots.FirstOrDefault(g => g.name == name);
            var path = name.TrimStart('/');
            var first = path.Split('/')[0];
            var rest = path.Substring(first.Length + 1);
            return roots.Where(g => g.name == first && (!name.StartsWith("/") || g.ownTransform.parent == null))
                .Select(g => g.ownTransform.Find(rest))
                .FirstOrDefault(t => t != null)?.gameObject;
        }

        public static GameObject FindWithTag(string tag)
        {
            return FindGameObjectWithTag(tag);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return FindGameObjectsWithTag(tag).FirstOrDefault();
        }

        /// <summary>
        /// An undefined tag gives an empty array here, unlike Unity, which throws a UnityException.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return LiveObjects().OfType<GameObject>().Where(g => g.activeInHierarchy && g.tag == tag).ToArray();
        }

        /// <summary>
        /// Only an empty named object is made, with no mesh, renderer or collider, where Unity adds
        /// a MeshFilter, a MeshRenderer and a collider fitting the shape.
        /// </summary>
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            return new GameObject(type.ToString());
        }

        /// <summary>Destroying a game object destroys its components and its children.</summary>
        internal override void OnDestroyed()
        {
            foreach (var component in components.ToArray())
                Destroy(component);
            foreach (var child in ownTransform.children.ToArray())
                Destroy(child.gameObject);
            ownTransform.DetachFromParent();
        }

        /// <summary>A copy of the object with copies of its components and children.</summary>
        internal override Object CloneObject()
        {
            var copy = CopyTree(null);
            copy.name = name + "(Clone)";
            return copy;
        }

        private GameObject CopyTree(Transform parent)
        {
            var copy = new GameObject(name);
            copy.tag = tag;
            copy.layer = layer;
            copy.isStatic = isStatic;
            copy.activeSelf = activeSelf;
            copy.hideFlags = hideFlags;
            if (parent != null)
                copy.ownTransform.AttachTo(parent);
            copy.ownTransform.localPosition = ownTransform.localPosition;
            copy.ownTransform.localRotation = ownTransform.localRotation;
            copy.ownTransform.localScale = ownTransform.localScale;
            foreach (var component in components)
            {
                if (component == ownTransform || !component)
                    continue;
                var clone = component.CloneFor(copy);
                copy.components.Add(clone);
            }
            foreach (var child in ownTransform.children.ToArray())
                child.gameObject?.CopyTree(copy.ownTransform);
            return copy;
        }

        /// <summary>The copy of a component of this object in a copy made by CopyTree.</summary>
        internal static Component Counterpart(GameObject original, GameObject copy, Component component)
        {
            int index = original.components.Where(c => c).ToList().IndexOf(component);
            return index < 0 ? null : copy.components[index];
        }

        public Rigidbody rigidbody => GetComponent<Rigidbody>();
        public Rigidbody2D rigidbody2D => GetComponent<Rigidbody2D>();
        public Camera camera => GetComponent<Camera>();
        public Light light => GetComponent<Light>();
        public Animation animation => GetComponent<Animation>();
        public ConstantForce constantForce => GetComponent<ConstantForce>();
        public Renderer renderer => GetComponent<Renderer>();
        public AudioSource audio => GetComponent<AudioSource>();
        public GUIText guiText => GetComponent<GUIText>();
        public NetworkView networkView => GetComponent<NetworkView>();
        public GUIElement guiElement => GetComponent<GUIElement>();
        public GUITexture guiTexture => GetComponent<GUITexture>();
        public Collider collider => GetComponent<Collider>();
        public Collider2D collider2D => GetComponent<Collider2D>();
        public HingeJoint hingeJoint => GetComponent<HingeJoint>();
        public ParticleEmitter particleEmitter => GetComponent<ParticleEmitter>();
        public ParticleSystem particleSystem => GetComponent<ParticleSystem>();
    }
}
