// Stand-in for the engine's AudioSource.
namespace UnityEngine
{
    public partial class AudioSource : Behaviour
    {
    }
}
