// Stand-in for the engine's IScore.
namespace UnityEngine.SocialPlatforms
{
    public partial interface IScore
    {
    }
}
