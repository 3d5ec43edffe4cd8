// Stand-in for the engine's AnimationCurve: it keeps its keys sorted by time and evaluates them
// linearly between keys, holding the first and last values outside them.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class AnimationCurve
    {
        private readonly List<Keyframe> keyList = new List<Keyframe>();

        public AnimationCurve(params Keyframe[] keys)
        {
            this.keys = keys;
        }

        public AnimationCurve()
        {
        }

        public Keyframe[] keys
        {
            get { return keyList.ToArray(); }
            set
            {
                keyList.Clear();
                if (value != null)
                    keyList.AddRange(value);
                keyList.Sort((a, b) => a.time.CompareTo(b.time));
            }
        }

        public int length => keyList.Count;
        /// <summary>
        /// Both wrap modes are kept but Evaluate ignores them, unlike Unity, which uses them to
        /// loop or ping-pong outside the keys.
        /// </summary>
        public WrapMode preWrapMode { get; set; }
        public WrapMode postWrapMode { get; set; }

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            float tangent = (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, tangent), new Keyframe(timeEnd, valueEnd, tangent, 0f));
        }

        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f), new Keyframe(timeEnd, valueEnd, 0f, 0f));
        }

        public float Evaluate(float time)
        {
            if (keyList.Count == 0)
                return 0f;
            if (time <= keyList[0].time)
                return keyList[0].value;
            for (int i = 1; i < keyList.Count; i++)
            {
                var a = keyList[i - 1];
                var b = keyList[i];
                if (time <= b.time)
                    return a.value + (b.value - a.value) * (time - a.time) / (b.time - a.time);
            }
            return keyList[keyList.Count - 1].value;
        }

        /// <summary>Adds the key in time order and returns its index, or -1 where a key already has its time.</summary>
        public int AddKey(Keyframe key)
        {
            int index = 0;
            while (index < keyList.Count && keyList[index].time < key.time)
                index++;
            if (index < keyList.Count && keyList[index].time == key.time)
                return -1;
            keyList.Insert(index, key);
            return index;
        }

        public int AddKey(float time, float value)
        {
            return AddKey(new Keyframe(time, value));
        }

        /// <summary>Replaces the key at the index and returns the key's new index in time order.</summary>
        public int MoveKey(int index, Keyframe key)
        {
            keyList.RemoveAt(index);
            int moved = 0;
            while (moved < keyList.Count && keyList[moved].time <= key.time)
                moved++;
            keyList.Insert(moved, key);
            return moved;
        }

        public void RemoveKey(int index)
        {
            keyList.RemoveAt(index);
        }

        /// <summary>
        /// Leaves the tangents as they are, unlike Unity, which smooths the key's in and out
        /// tangents.
        /// </summary>
        public void SmoothTangents(int index, float weight)
        {
        }
    }
}
