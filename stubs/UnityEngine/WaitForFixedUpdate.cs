// Stand-in for the engine's WaitForFixedUpdate.
namespace UnityEngine
{
    public sealed partial class WaitForFixedUpdate : YieldInstruction
    {
    }
}
