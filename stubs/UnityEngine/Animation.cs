// Stand-in for the engine's Animation.
namespace UnityEngine
{
    public partial class Animation : Behaviour
    {
    }
}
