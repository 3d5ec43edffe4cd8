// Stand-in for the engine's ActionScript.
namespace UnityEngine.Flash
{
    public sealed partial class ActionScript
    {
    }
}
