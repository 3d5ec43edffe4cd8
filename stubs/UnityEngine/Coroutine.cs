// Stand-in for the engine's Coroutine: the handle that StartCoroutine gives.
using System.Collections;

namespace UnityEngine
{
    public sealed partial class Coroutine : YieldInstruction
    {
        internal readonly string methodName;
        internal readonly IEnumerator routine;

        internal Coroutine(string methodName, IEnumerator routine)
        {
            this.methodName = methodName;
            this.routine = routine;
        }
    }
}
