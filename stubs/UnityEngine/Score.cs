// Stand-in for the engine's Score: a plain record; reporting reaches no social service and fails.
using System;

namespace UnityEngine.SocialPlatforms.Impl
{
    public partial class Score : IScore
    {
        public Score()
        {
        }

        public Score(string leaderboardID, long value)
        {
            this.leaderboardID = leaderboardID;
            this.value = value;
        }

        public Score(string leaderboardID, long value, string userID, DateTime date, string formattedValue, int rank)
            : this(leaderboardID, value)
        {
            this.userID = userID;
            this.date = date;
            this.formattedValue = formattedValue;
            this.rank = rank;
        }

        public string leaderboardID { get; set; }
        public long value { get; set; }
        public string userID { get; private set; }
        public DateTime date { get; private set; }
        public string formattedValue { get; private set; }
        public int rank { get; private set; }

        /// <summary>
        /// The callback gets false at once; Unity passes the score to the active social platform,
        /// which reports the outcome.
        /// </summary>
        public void ReportScore(Action<bool> callback)
        {
            callback?.Invoke(false);
        }

        public void SetUserID(string userID)
        {
            this.userID = userID;
        }

        public void SetDate(DateTime date)
        {
            this.date = date;
        }

        public void SetFormattedValue(string value)
        {
            formattedValue = value;
        }

        public void SetRank(int rank)
        {
            this.rank = rank;
        }
    }
}
