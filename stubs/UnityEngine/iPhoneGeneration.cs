// Stand-in for the engine's iPhoneGeneration.
namespace UnityEngine
{
    public enum iPhoneGeneration
    {
    }
}
