// Stand-in for the engine's RigidbodySleepMode2D.
namespace UnityEngine
{
    public enum RigidbodySleepMode2D
    {
    }
}
