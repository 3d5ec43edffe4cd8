// Stand-in for the engine's RotationDriveMode.
namespace UnityEngine
{
    public enum RotationDriveMode
    {
    }
}
