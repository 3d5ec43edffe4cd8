// Stand-in for the engine's Light.
namespace UnityEngine
{
    public partial class Light : Behaviour
    {
    }
}
