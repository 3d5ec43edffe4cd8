// Stand-in for the engine's Leaderboard: it keeps its settings and the scores set on it; loading
// reaches no social service and fails.
using System;

namespace UnityEngine.SocialPlatforms.Impl
{
    public partial class Leaderboard : ILeaderboard
    {
        private string[] userFilter = new string[0];

        public string id { get; set; }
        public UserScope userScope { get; set; }
        public Range range { get; set; }
        public TimeScope timeScope { get; set; }
        /// <summary>
        /// Always false, since loading finishes at once here.
        /// </summary>
        public bool loading => false;
        public IScore localUserScore { get; private set; }
        public uint maxRange { get; private set; }
        public IScore[] scores { get; private set; } = new IScore[0];
        public string title { get; private set; }

        public void LoadScores(Action<bool> callback)
        {
            callback?.Invoke(false);
        }

        public void SetUserFilter(string[] userIDs)
        {
            userFilter = userIDs;
        }

        public string[] GetUserFilter()
        {
            return userFilter;
        }

        public void SetLocalUserScore(IScore score)
        {
            localUserScore = score;
        }

        public void SetMaxRange(uint maxRange)
        {
            this.maxRange = maxRange;
        }

        public void SetScores(IScore[] scores)
        {
            this.scores = scores;
        }

        public void SetTitle(string title)
        {
            this.title = title;
        }
    }
}
