// Stand-in for the engine's ProceduralOutputType.
namespace UnityEngine
{
    public enum ProceduralOutputType
    {
    }
}
