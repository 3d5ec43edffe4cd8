// Stand-in for the engine's NetworkPlayer.
namespace UnityEngine
{
    public partial struct NetworkPlayer
    {
    }
}
