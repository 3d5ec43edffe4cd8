// Stand-in for the engine's IAchievementDescription.
namespace UnityEngine.SocialPlatforms
{
    public partial interface IAchievementDescription
    {
    }
}
