// Stand-in for the engine's CameraClearFlags.
namespace UnityEngine
{
    public enum CameraClearFlags
    {
    }
}
