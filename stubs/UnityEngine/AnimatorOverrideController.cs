// Stand-in for the engine's AnimatorOverrideController: a controller whose clips are replaced by others.
namespace UnityEngine
{
    public partial class AnimatorOverrideController : RuntimeAnimatorController
    {
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public AnimationClipPair[] clips { get; set; } = new AnimationClipPair[0];

        public void PerformOverrideClipListCleanup()
        {
        }
    }
}
