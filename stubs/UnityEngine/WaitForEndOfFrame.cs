// Stand-in for the engine's WaitForEndOfFrame.
namespace UnityEngine
{
    public sealed partial class WaitForEndOfFrame : YieldInstruction
    {
    }
}
