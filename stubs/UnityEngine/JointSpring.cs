// Stand-in for the engine's JointSpring.
namespace UnityEngine
{
    public partial struct JointSpring
    {
        public float spring;
        public float damper;
        public float targetPosition;
    }
}
