// Stand-in for the engine's IAchievement.
namespace UnityEngine.SocialPlatforms
{
    public partial interface IAchievement
    {
    }
}
