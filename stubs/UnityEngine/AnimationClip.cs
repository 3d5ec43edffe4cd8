// Stand-in for the engine's AnimationClip: it keeps its settings; curves and events change nothing.
using System;

namespace UnityEngine
{
    public partial class AnimationClip : Motion
    {
        /// <summary>
        /// Always 0 here, unlike Unity, where it is the clip's duration in seconds.
        /// </summary>
        public float length => 0f;
        public float frameRate { get; set; } = 60f;
        public WrapMode wrapMode { get; set; }
        public Bounds localBounds { get; set; }
        public bool isLooping => false;
        public bool isHumanMotion => false;
        public bool isAnimatorMotion => false;
        public float apparentSpeed => 0f;
        public float averageAngularSpeed => 0f;
        public float averageDuration => 0f;
        public Vector3 averageSpeed => default(Vector3);

        public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve)
        {
        }

        public void ClearCurves()
        {
        }

        public void EnsureQuaternionContinuity()
        {
        }

        public void AddEvent(AnimationEvent evt)
        {
        }
    }
}
