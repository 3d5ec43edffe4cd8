// Stand-in for the engine's QualityLevel.
namespace UnityEngine
{
    public enum QualityLevel
    {
    }
}
