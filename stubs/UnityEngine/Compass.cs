// Stand-in for the engine's Compass.
namespace UnityEngine
{
    public sealed partial class Compass
    {
        /// <summary>
        /// Settable here; read-only in Unity.
        /// </summary>
        public float magneticHeading { get; set; }
        public float trueHeading { get; set; }
        public float headingAccuracy { get; set; }
        public Vector3 rawVector { get; set; }
        public double timestamp { get; set; }
        public bool enabled { get; set; }
    }
}
