// Stand-in for the engine's RigidbodyInterpolation2D.
namespace UnityEngine
{
    public enum RigidbodyInterpolation2D
    {
    }
}
