// Stand-in for the engine's PhysicMaterialCombine.
namespace UnityEngine
{
    public enum PhysicMaterialCombine
    {
    }
}
