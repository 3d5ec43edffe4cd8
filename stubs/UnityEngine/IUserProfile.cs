// Stand-in for the engine's IUserProfile.
namespace UnityEngine.SocialPlatforms
{
    public partial interface IUserProfile
    {
    }
}
