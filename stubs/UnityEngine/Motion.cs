// Stand-in for the engine's Motion: the base of animation clips.
namespace UnityEngine
{
    public partial class Motion : Object
    {
        /// <summary>
        /// Defaults here; Unity computes these from the clip.
        /// </summary>
        public float averageDuration { get; }
        public float averageAngularSpeed { get; }
        public Vector3 averageSpeed { get; }
        public float apparentSpeed { get; }
        public bool isLooping { get; }
        public bool isAnimatorMotion { get; }
        public bool isHumanMotion { get; }

        public bool ValidateIfRetargetable(bool showWarning)
        {
            return false;
        }
    }
}
