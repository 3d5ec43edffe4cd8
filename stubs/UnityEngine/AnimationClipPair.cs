// Stand-in for the engine's AnimationClipPair.
namespace UnityEngine
{
    public partial class AnimationClipPair
    {
        public AnimationClip originalClip;
        public AnimationClip overrideClip;
    }
}
