// Stand-in for the engine's ILocalUser.
namespace UnityEngine.SocialPlatforms
{
    public partial interface ILocalUser : IUserProfile
    {
    }
}
