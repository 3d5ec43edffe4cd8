// Stand-in for the engine's Handheld: there is no device, so no movie plays, nothing vibrates and
// no activity indicator shows.
namespace UnityEngine
{
    public partial class Handheld
    {
        public static bool use32BitDisplayBuffer { get; set; }

        public static bool PlayFullScreenMovie(string path)
        {
            return false;
        }

        public static bool PlayFullScreenMovie(string path, Color bgColor)
        {
            return false;
        }

        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
        {
            return false;
        }

        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
        {
            return false;
        }

        public static void Vibrate()
        {
        }

        public static void SetActivityIndicatorStyle(iOSActivityIndicatorStyle style)
        {
        }

        public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style)
        {
        }

        /// <summary>
        /// Always 0 here, ignoring any style set, unlike Unity, which returns the current style.
        /// </summary>
        public static int GetActivityIndicatorStyle()
        {
            return 0;
        }

        public static void StartActivityIndicator()
        {
        }

        public static void StopActivityIndicator()
        {
        }

        public static void ClearShaderCache()
        {
        }
    }
}
