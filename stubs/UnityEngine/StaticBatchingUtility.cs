// Stand-in for the engine's StaticBatchingUtility: nothing is batched.
namespace UnityEngine
{
    public sealed partial class StaticBatchingUtility
    {
        public static void Combine(GameObject staticBatchRoot)
        {
        }

        public static void Combine(GameObject[] gos, GameObject staticBatchRoot)
        {
        }
    }
}
