// Stand-in for the engine's SkinnedMeshRenderer: nothing is skinned; its settings keep the value last set.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class SkinnedMeshRenderer : Renderer
    {
        private Dictionary<int, float> blendShapeWeights = new Dictionary<int, float>();

        public Transform[] bones { get; set; }
        public Transform rootBone { get; set; }
        public SkinQuality quality { get; set; }
        public bool updateWhenOffscreen { get; set; }
        public Bounds localBounds { get; set; }

        internal override Component CloneFor(GameObject copy)
        {
            var clone = (SkinnedMeshRenderer)base.CloneFor(copy);
            clone.blendShapeWeights = new Dictionary<int, float>(blendShapeWeights);
            return clone;
        }

        public float GetBlendShapeWeight(int index)
        {
            float weight;
            return blendShapeWeights.TryGetValue(index, out weight) ? weight : 0f;
        }

        public void SetBlendShapeWeight(int index, float value)
        {
            blendShapeWeights[index] = value;
        }
    }
}
