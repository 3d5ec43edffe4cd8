// Stand-in for the engine's ISocialPlatform.
using System;

namespace UnityEngine.SocialPlatforms
{
    public partial interface ISocialPlatform
    {
        /// <summary>
        /// Declares just three of Unity's members.
        /// </summary>
        void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback);
        void ReportProgress(string achievementID, double progress, Action<bool> callback);
        void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback);
    }
}
