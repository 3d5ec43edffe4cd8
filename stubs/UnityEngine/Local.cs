// Stand-in for the engine's Local social platform: no social service is reached, so nothing loads
// (every callback gets an empty list) and nothing reports (every callback gets false).
using System;
using UnityEngine.SocialPlatforms.Impl;

namespace UnityEngine.SocialPlatforms
{
    public partial class Local : ISocialPlatform
    {
        private readonly LocalUser user = new LocalUser();

        public ILocalUser localUser => user;

        public void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback)
        {
            callback?.Invoke(new IUserProfile[0]);
        }

        public void ReportProgress(string id, double progress, Action<bool> callback)
        {
            callback?.Invoke(false);
        }

        public void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback)
        {
            callback?.Invoke(new IAchievementDescription[0]);
        }

        public void LoadAchievements(Action<IAchievement[]> callback)
        {
            callback?.Invoke(new IAchievement[0]);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            callback?.Invoke(false);
        }

        public void LoadScores(string leaderboardID, Action<IScore[]> callback)
        {
            callback?.Invoke(new IScore[0]);
        }

        public IAchievement CreateAchievement()
        {
            return new Achievement();
        }

        public ILeaderboard CreateLeaderboard()
        {
            return new Leaderboard();
        }

        public void ShowAchievementsUI()
        {
        }

        public void ShowLeaderboardUI()
        {
        }
    }
}
