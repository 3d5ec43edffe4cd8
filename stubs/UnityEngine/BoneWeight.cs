// Stand-in for the engine's BoneWeight.
namespace UnityEngine
{
    public partial struct BoneWeight
    {
    }
}
