// Stand-in for the engine's QueueMode.
namespace UnityEngine
{
    public enum QueueMode
    {
        CompleteOthers = 0,
        PlayNow = 1
    }
}
