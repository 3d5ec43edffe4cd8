// Stand-in for the engine's HumanBone: a model bone mapped to a human bone.
namespace UnityEngine
{
    public partial struct HumanBone
    {
        public string boneName;
        public string humanName;
        public HumanLimit limit;
    }
}
