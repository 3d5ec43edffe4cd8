// Stand-in for the engine's RigidbodyInterpolation.
namespace UnityEngine
{
    public enum RigidbodyInterpolation
    {
    }
}
