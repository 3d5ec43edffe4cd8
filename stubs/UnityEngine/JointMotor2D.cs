// Stand-in for the engine's JointMotor2D.
namespace UnityEngine
{
    public partial struct JointMotor2D
    {
        public float motorSpeed { get; set; }
        public float maxMotorTorque { get; set; }
    }
}
