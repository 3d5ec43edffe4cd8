// Stand-in for the engine's AsyncOperation.
namespace UnityEngine
{
    public partial class AsyncOperation : YieldInstruction
    {
        /// <summary>
        /// Settable here; read-only in Unity.
        /// </summary>
        public bool isDone { get; set; }
        public float progress { get; set; }
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; } = true;
    }
}
