// Stand-in for the engine's Flare.
namespace UnityEngine
{
    public partial class Flare : Object
    {
    }
}
