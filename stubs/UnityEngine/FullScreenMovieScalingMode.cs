// Stand-in for the engine's FullScreenMovieScalingMode.
namespace UnityEngine
{
    public enum FullScreenMovieScalingMode
    {
    }
}
