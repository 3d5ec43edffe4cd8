// Stand-in for the engine's Collision: what a collision callback reports.
using System.Collections;

namespace UnityEngine
{
    public partial class Collision
    {
        public Vector3 relativeVelocity { get; }
        public Rigidbody rigidbody { get; }
        public Collider collider { get; }
        public Transform transform => rigidbody != null ? rigidbody.transform : collider != null ? collider.transform : null;
        public GameObject gameObject => rigidbody != null ? rigidbody.gameObject : collider != null ? collider.gameObject : null;
        /// <summary>
        /// Always empty here; Unity fills it with the contact points of the collision.
        /// </summary>
        public ContactPoint[] contacts { get; } = new ContactPoint[0];
        public Vector3 impactForceSum { get; }
        public Vector3 frictionForceSum { get; }

        public IEnumerator GetEnumerator()
        {
            return contacts.GetEnumerator();
        }
    }
}
