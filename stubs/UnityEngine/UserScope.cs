// Stand-in for the engine's UserScope.
namespace UnityEngine.SocialPlatforms
{
    public enum UserScope
    {
    }
}
