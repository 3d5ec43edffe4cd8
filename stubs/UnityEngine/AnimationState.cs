// Stand-in for the engine's AnimationState: one clip of an Animation, with its playing state.
namespace UnityEngine
{
    public partial class AnimationState
    {
        public bool enabled { get; set; }
        public float weight { get; set; }
        public WrapMode wrapMode { get; set; }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public int layer { get; set; }
        public string name { get; set; }
        public AnimationBlendMode blendMode { get; set; }
        public AnimationClip clip { get; internal set; }

        public float length => clip != null ? clip.length : 0f;

        public float normalizedTime
        {
            get { return length != 0f ? time / length : 0f; }
            set { time = value * length; }
        }

        public float normalizedSpeed
        {
            get { return length != 0f ? speed / length : 0f; }
            set { speed = value * length; }
        }

        /// <summary>
        /// Does nothing, unlike Unity, which limits the state to animating that transform's
        /// hierarchy.
        /// </summary>
        public void AddMixingTransform(Transform mix, bool recurse = true)
        {
        }

        public void RemoveMixingTransform(Transform mix)
        {
        }
    }
}
