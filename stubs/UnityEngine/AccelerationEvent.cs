// Stand-in for the engine's AccelerationEvent: one accelerometer reading.
namespace UnityEngine
{
    public partial struct AccelerationEvent
    {
        public Vector3 acceleration { get; set; }
        public float deltaTime { get; set; }
    }
}
