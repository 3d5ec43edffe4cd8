// Stand-in for the engine's NetworkView.
namespace UnityEngine
{
    public partial class NetworkView : Behaviour
    {
    }
}
