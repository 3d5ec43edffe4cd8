// Stand-in for the engine's MonoBehaviour: the base of scripts.
namespace UnityEngine
{
    public partial class MonoBehaviour : Behaviour
    {
    }
}
