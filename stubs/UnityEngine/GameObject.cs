// Stand-in for the engine's GameObject: it always has a transform and holds its components.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed partial class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject()
            : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            AddComponent(typeof(Transform));
        }

        public GameObject(string name, params Type[] components)
            : this(name)
        {
            foreach (var type in components)
                AddComponent(type);
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }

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

        public Component GetComponent(Type type)
        {
            return components.FirstOrDefault(c => type.IsInstanceOfType(c) && c);
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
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
