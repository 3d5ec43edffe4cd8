// Stand-in for the engine's NPOTSupport.
namespace UnityEngine
{
    public enum NPOTSupport
    {
    }
}
