// Stand-in for the engine's Camera.
namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
    }
}
