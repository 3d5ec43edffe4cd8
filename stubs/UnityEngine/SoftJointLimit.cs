// Stand-in for the engine's SoftJointLimit.
namespace UnityEngine
{
    public partial struct SoftJointLimit
    {
        public float limit { get; set; }
        public float spring { get; set; }
        public float damper { get; set; }
        public float bounciness { get; set; }
    }
}
