// Stand-in for the engine's Animation: it keeps its clips as named states and marks the ones
// played as playing; nothing animates.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public partial class Animation : Behaviour, IEnumerable
    {
        private readonly List<AnimationState> states = new List<AnimationState>();

        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public bool animatePhysics { get; set; }
        public AnimationCullingType cullingType { get; set; }
        public Bounds localBounds { get; set; }

        public bool isPlaying => states.Any(s => s.enabled);

        private AnimationState State(string name)
        {
            return states.FirstOrDefault(s => s.name == name);
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            RemoveClip(newName);
            states.Add(new AnimationState { clip = clip, name = newName });
        }

        /// <summary>
        /// Ignores the frame range and loop frame and adds the whole clip, unlike Unity, which
        /// builds a clip of just those frames.
        /// </summary>
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame = false)
        {
            AddClip(clip, newName);
        }

        public void RemoveClip(AnimationClip clip)
        {
            states.RemoveAll(s => s.clip == clip);
        }

        public void RemoveClip(string clipName)
        {
            states.RemoveAll(s => s.name == clipName);
        }

        public AnimationClip GetClip(string name)
        {
            return State(name)?.clip;
        }

        public int GetClipCount()
        {
            return states.Count;
        }

        public IEnumerator GetEnumerator()
        {
            return states.ToList().GetEnumerator();
        }

        public bool IsPlaying(string name)
        {
            var state = State(name);
            return state != null && state.enabled;
        }

        /// <summary>Plays the default clip, which becomes a state under its own name where it is none yet.</summary>
        public bool Play(PlayMode mode = PlayMode.StopSameLayer)
        {
            if (clip == null)
                return false;
            var state = states.FirstOrDefault(s => s.clip == clip);
            if (state == null)
            {
                state = new AnimationState { clip = clip, name = clip.name };
                states.Add(state);
            }
            return Play(state.name, mode);
        }

        /// <summary>Plays the named state, stopping the others in its layer (or all of them); false where there is no such state.</summary>
        public bool Play(string animation, PlayMode mode = PlayMode.StopSameLayer)
        {
            var state = State(animation);
            if (state == null)
                return false;
            foreach (var other in states)
            {
                if (other != state && (mode == PlayMode.StopAll || other.layer == state.layer))
                    other.enabled = false;
            }
            state.enabled = true;
            state.weight = 1f;
            return true;
        }

        public bool Play(AnimationPlayMode mode)
        {
            return Play();
        }

        public bool Play(string animation, AnimationPlayMode mode)
        {
            return Play(animation);
        }

        /// <summary>
        /// Switches at once and ignores fadeLength, unlike Unity, which fades the weights over that
        /// time.
        /// </summary>
        public void CrossFade(string animation, float fadeLength = 0.3f, PlayMode mode = PlayMode.StopSameLayer)
        {
            Play(animation, mode);
        }

        /// <summary>
        /// Sets the weight at once instead of fading toward it over fadeLength as Unity does.
        /// </summary>
        public void Blend(string animation, float targetWeight = 1f, float fadeLength = 0.3f)
        {
            var state = State(animation);
            if (state == null)
                return;
            state.enabled = true;
            state.weight = targetWeight;
        }

        /// <summary>Plays the named state now where nothing plays or the queue mode says so; returns the state.</summary>
        public AnimationState PlayQueued(string animation, QueueMode queue = QueueMode.CompleteOthers, PlayMode mode = PlayMode.StopSameLayer)
        {
            var state = State(animation);
            // Queues nothing: while another state plays under CompleteOthers it only returns the
            // state, unlike Unity, which returns a new copy that plays once the others end.
            if (state != null && (queue == QueueMode.PlayNow || !isPlaying))
                Play(animation, mode);
            return state;
        }

        public AnimationState CrossFadeQueued(string animation, float fadeLength = 0.3f, QueueMode queue = QueueMode.CompleteOthers, PlayMode mode = PlayMode.StopSameLayer)
        {
            return PlayQueued(animation, queue, mode);
        }

        public void Stop()
        {
            foreach (var state in states)
            {
                state.enabled = false;
                state.time = 0f;
            }
        }

        public void Stop(string name)
        {
            var state = State(name);
            if (state == null)
                return;
            state.enabled = false;
            state.time = 0f;
        }

        public void Rewind()
        {
            foreach (var state in states)
                state.time = 0f;
        }

        public void Rewind(string name)
        {
            var state = State(name);
            if (state != null)
                state.time = 0f;
        }

        public void Sample()
        {
        }

        public void SyncLayer(int layer)
        {
        }
    }
}
