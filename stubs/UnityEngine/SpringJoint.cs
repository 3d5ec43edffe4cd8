// Stand-in for the engine's SpringJoint.
namespace UnityEngine
{
    public partial class SpringJoint : Joint
    {
        public float spring { get; set; }
        public float damper { get; set; }
        public float minDistance { get; set; }
        public float maxDistance { get; set; }
    }
}
