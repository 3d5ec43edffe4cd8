// Stand-in for the engine's AnimationInfo: a clip an animator layer plays, with its weight.
namespace UnityEngine
{
    public partial struct AnimationInfo
    {
        public AnimationClip clip { get; }
        public float weight { get; }
    }
}
