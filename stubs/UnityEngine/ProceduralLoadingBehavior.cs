// Stand-in for the engine's ProceduralLoadingBehavior.
namespace UnityEngine
{
    public enum ProceduralLoadingBehavior
    {
    }
}
