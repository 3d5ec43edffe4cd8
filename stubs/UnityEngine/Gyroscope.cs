// Stand-in for the engine's Gyroscope.
namespace UnityEngine
{
    public sealed partial class Gyroscope
    {
        /// <summary>
        /// Settable here; in Unity these device readings are read-only.
        /// </summary>
        public Vector3 rotationRate { get; set; }
        public Vector3 rotationRateUnbiased { get; set; }
        public Vector3 gravity { get; set; }
        public Vector3 userAcceleration { get; set; }
        public Quaternion attitude { get; set; } = Quaternion.identity;
        public bool enabled { get; set; }
        public float updateInterval { get; set; }
    }
}
