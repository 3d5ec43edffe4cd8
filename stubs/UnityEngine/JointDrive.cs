// Stand-in for the engine's JointDrive.
namespace UnityEngine
{
    public partial struct JointDrive
    {
        public JointDriveMode mode { get; set; }
        public float positionSpring { get; set; }
        public float positionDamper { get; set; }
        public float maximumForce { get; set; }
    }
}
