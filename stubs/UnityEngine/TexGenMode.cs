// Stand-in for the engine's TexGenMode.
namespace UnityEngine
{
    public enum TexGenMode
    {
    }
}
