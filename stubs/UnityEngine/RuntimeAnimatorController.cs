// Stand-in for the engine's RuntimeAnimatorController.
namespace UnityEngine
{
    public partial class RuntimeAnimatorController : Object
    {
    }
}
