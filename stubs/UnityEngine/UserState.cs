// Stand-in for the engine's UserState.
namespace UnityEngine.SocialPlatforms
{
    public enum UserState
    {
    }
}
