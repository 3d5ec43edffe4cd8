// Stand-in for the engine's AnimatorTransitionInfo: the transition an animator layer is in.
namespace UnityEngine
{
    public partial struct AnimatorTransitionInfo
    {
        public int nameHash { get; }
        public int userNameHash { get; }
        public float normalizedTime { get; }

        public bool IsName(string name)
        {
            return Animator.StringToHash(name) == nameHash;
        }

        public bool IsUserName(string name)
        {
            return Animator.StringToHash(name) == userNameHash;
        }
    }
}
