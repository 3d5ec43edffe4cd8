// Stand-in for the engine's ConfigurableJointMotion.
namespace UnityEngine
{
    public enum ConfigurableJointMotion
    {
    }
}
