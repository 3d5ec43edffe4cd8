// Stand-in for the engine's BlendWeights.
namespace UnityEngine
{
    public enum BlendWeights
    {
    }
}
