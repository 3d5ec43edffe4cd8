// Stand-in for the engine's LocationService: Start and Stop only change its status; no position is read.
namespace UnityEngine
{
    public sealed partial class LocationService
    {
        public bool isEnabledByUser { get; set; }
        public LocationServiceStatus status { get; set; }
        public LocationInfo lastData { get; set; }

        public void Start()
        {
            Start(10f, 10f);
        }

        public void Start(float desiredAccuracyInMeters)
        {
            Start(desiredAccuracyInMeters, 10f);
        }

        public void Start(float desiredAccuracyInMeters, float updateDistanceInMeters)
        {
            status = isEnabledByUser ? LocationServiceStatus.Initializing : LocationServiceStatus.Failed;
        }

        public void Stop()
        {
            status = LocationServiceStatus.Stopped;
        }
    }
}
