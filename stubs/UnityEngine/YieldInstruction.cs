// Stand-in for the engine's YieldInstruction: the base of the things a coroutine waits on.
namespace UnityEngine
{
    public partial class YieldInstruction
    {
    }
}
