// Stand-in for the engine's Component: a part of a game object, with the shortcuts to its siblings;
// the lookups and messages go to its game object.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Component : Object
    {
        private GameObject owner;

        public GameObject gameObject
        {
            get { return owner; }
            internal set { owner = value; }
        }

        public Transform transform => this as Transform ?? owner?.transform;

        /// <summary>A component has the name of its game object.</summary>
        public override string name
        {
            get { return owner != null ? owner.name : base.name; }
            set
            {
                if (owner != null)
                    owner.name = value;
                else
                    base.name = value;
            }
        }

        public string tag
        {
            get { return owner?.tag; }
            set { if (owner != null) owner.tag = value; }
        }

        public bool CompareTag(string tag)
        {
            return owner != null && owner.CompareTag(tag);
        }

        public Component GetComponent(Type type)
        {
            return owner?.GetComponent(type);
        }

        public T GetComponent<T>() where T : Component
        {
            return owner?.GetComponent<T>();
        }

        public Component GetComponent(string type)
        {
            return owner?.GetComponent(type);
        }

        public Component[] GetComponents(Type type)
        {
            return owner != null ? owner.GetComponents(type) : new Component[0];
        }

        public void GetComponents(Type type, List<Component> results)
        {
            if (owner != null)
                owner.GetComponents(type, results);
            else
                results.Clear();
        }

        public T[] GetComponents<T>() where T : Component
        {
            return owner != null ? owner.GetComponents<T>() : new T[0];
        }

        public Component GetComponentInChildren(Type type)
        {
            return owner?.GetComponentInChildren(type);
        }

        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            return owner?.GetComponentInChildren(type, includeInactive);
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            return owner?.GetComponentInChildren<T>();
        }

        public Component[] GetComponentsInChildren(Type type)
        {
            return GetComponentsInChildren(type, false);
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            return owner != null ? owner.GetComponentsInChildren(type, includeInactive) : new Component[0];
        }

        public T[] GetComponentsInChildren<T>() where T : Component
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
        {
            return owner != null ? owner.GetComponentsInChildren<T>(includeInactive) : new T[0];
        }

        public Component GetComponentInParent(Type type)
        {
            return owner?.GetComponentInParent(type);
        }

        public T GetComponentInParent<T>() where T : Component
        {
            return owner?.GetComponentInParent<T>();
        }

        public Component[] GetComponentsInParent(Type type)
        {
            return GetComponentsInParent(type, false);
        }

        public Component[] GetComponentsInParent(Type type, bool includeInactive)
        {
            return owner != null ? owner.GetComponentsInParent(type, includeInactive) : new Component[0];
        }

        public T[] GetComponentsInParent<T>() where T : Component
        {
            return GetComponentsInParent<T>(false);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive) where T : Component
        {
            return owner != null ? owner.GetComponentsInParent<T>(includeInactive) : new T[0];
        }

        public void SendMessage(string methodName)
        {
            Owner().SendMessage(methodName);
        }

        public void SendMessage(string methodName, object value)
        {
            Owner().SendMessage(methodName, value);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            Owner().SendMessage(methodName, options);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            Owner().SendMessage(methodName, value, options);
        }

        public void SendMessageUpwards(string methodName)
        {
            Owner().SendMessageUpwards(methodName);
        }

        public void SendMessageUpwards(string methodName, object value)
        {
            Owner().SendMessageUpwards(methodName, value);
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options)
        {
            Owner().SendMessageUpwards(methodName, options);
        }

        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            Owner().SendMessageUpwards(methodName, value, options);
        }

        public void BroadcastMessage(string methodName)
        {
            Owner().BroadcastMessage(methodName);
        }

        public void BroadcastMessage(string methodName, object parameter)
        {
            Owner().BroadcastMessage(methodName, parameter);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options)
        {
            Owner().BroadcastMessage(methodName, options);
        }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            Owner().BroadcastMessage(methodName, parameter, options);
        }

        private GameObject Owner()
        {
            if (owner == null)
                throw new MissingComponentException("The component " + GetType().Name + " is not attached to a game object.");
            return owner;
        }

        /// <summary>A component goes from its game object when it is destroyed.</summary>
        internal override void OnDestroyed()
        {
            owner?.components.Remove(this);
        }

        /// <summary>Instantiating a component copies its whole game object and gives the copy's component.</summary>
        internal override Object CloneObject()
        {
            if (owner == null)
                return base.CloneObject();
            var copy = (GameObject)owner.CloneObject();
            return GameObject.Counterpart(owner, copy, this);
        }

        /// <summary>A copy of this component for the copied game object.</summary>
        internal virtual Component CloneFor(GameObject copy)
        {
            var clone = (Component)MemberwiseClone();
            clone.Register();
            clone.owner = copy;
            return clone;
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
