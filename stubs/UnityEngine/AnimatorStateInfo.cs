// Stand-in for the engine's AnimatorStateInfo: the state an animator layer is in.
namespace UnityEngine
{
    public partial struct AnimatorStateInfo
    {
        public int nameHash { get; }
        public int tagHash { get; }
        public float normalizedTime { get; }
        public float length { get; }
        public bool loop { get; }

        public bool IsName(string name)
        {
            return Animator.StringToHash(name) == nameHash;
        }

        public bool IsTag(string tag)
        {
            return Animator.StringToHash(tag) == tagHash;
        }
    }
}
