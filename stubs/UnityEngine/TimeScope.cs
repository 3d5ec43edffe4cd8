// Stand-in for the engine's TimeScope.
namespace UnityEngine.SocialPlatforms
{
    public enum TimeScope
    {
    }
}
