// Stand-in for the engine's MonoBehaviour: the base of scripts. The stand-in has no frame loop:
// invokes and coroutines are recorded by name until cancelled or stopped, not run.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class MonoBehaviour : Behaviour
    {
        private readonly List<string> invokes = new List<string>();
        private readonly List<Coroutine> coroutines = new List<Coroutine>();

        public bool useGUILayout { get; set; } = true;

        /// <summary>
        /// A one-shot invoke here stays recorded until cancelled, so IsInvoking keeps reporting it;
        /// in Unity it stops counting once the method has run.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            invokes.Add(methodName);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            invokes.Add(methodName);
        }

        public void CancelInvoke()
        {
            invokes.Clear();
        }

        public void CancelInvoke(string methodName)
        {
            invokes.RemoveAll(n => n == methodName);
        }

        public bool IsInvoking()
        {
            return invokes.Count > 0;
        }

        public bool IsInvoking(string methodName)
        {
            return invokes.Contains(methodName);
        }

        /// <summary>
        /// The routine is never advanced here, not even to its first yield as Unity does on start.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Started(new Coroutine(null, routine));
        }

        public Coroutine StartCoroutine_Auto(IEnumerator routine)
        {
            return StartCoroutine(routine);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return Started(new Coroutine(methodName, null));
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            return Started(new Coroutine(methodName, null));
        }

        private Coroutine Started(Coroutine coroutine)
        {
            coroutines.Add(coroutine);
            return coroutine;
        }

        public void StopCoroutine(string methodName)
        {
            coroutines.RemoveAll(c => c.methodName != null && c.methodName == methodName);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            coroutines.RemoveAll(c => c.routine != null && c.routine == routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            coroutines.Remove(routine);
        }

        public void StopAllCoroutines()
        {
            coroutines.Clear();
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }
}
