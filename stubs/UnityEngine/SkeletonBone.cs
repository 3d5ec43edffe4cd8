// Stand-in for the engine's SkeletonBone: a bone of a model's skeleton in its default pose.
namespace UnityEngine
{
    public partial struct SkeletonBone
    {
        public int transformModified;

        public string name;
        public Vector3 position;
        public Quaternion rotation;
        public Vector3 scale;
    }
}
