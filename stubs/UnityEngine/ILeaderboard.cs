// Stand-in for the engine's ILeaderboard.
namespace UnityEngine.SocialPlatforms
{
    public partial interface ILeaderboard
    {
    }
}
