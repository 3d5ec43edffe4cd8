// Stand-in for the engine's GameCenterPlatform: Game Center is never reached, so nothing loads
// (every callback gets an empty list) and nothing reports or resets (every callback gets false).
using System;
using UnityEngine.SocialPlatforms.Impl;

namespace UnityEngine.SocialPlatforms.GameCenter
{
    public partial class GameCenterPlatform : ISocialPlatform
    {
        private readonly LocalUser user = new LocalUser();

        public static void ResetAllAchievements(Action<bool> callback)
        {
            callback?.Invoke(false);
        }

        /// <summary>
        /// Ignores value; Unity on iOS uses it to show or hide Game Center's completion banner.
        /// </summary>
        public static void ShowDefaultAchievementCompletionBanner(bool value)
        {
        }

        /// <summary>
        /// Shows nothing, where Unity on iOS opens that board's view.
        /// </summary>
        public static void ShowLeaderboardUI(string leaderboardID, TimeScope timeScope)
        {
        }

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

        public void LoadScores(string category, Action<IScore[]> callback)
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
