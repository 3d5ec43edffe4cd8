// Stand-in for the engine's ProceduralProcessorUsage.
namespace UnityEngine
{
    public enum ProceduralProcessorUsage
    {
    }
}
