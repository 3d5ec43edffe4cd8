// Stand-in for the engine's WrapMode.
namespace UnityEngine
{
    public enum WrapMode
    {
        Default = 0,
        Once = 1,
        Loop = 2,
        PingPong = 3,
        ClampForever = 4
    }
}
