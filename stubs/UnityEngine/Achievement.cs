// Stand-in for the engine's Achievement: a plain record; reporting reaches no social service and
// fails.
using System;

namespace UnityEngine.SocialPlatforms.Impl
{
    public partial class Achievement : IAchievement
    {
        /// <summary>
        /// Leaves id null in this stub, unlike Unity, whose parameterless constructor sets id to
        /// "unknown" and progress to zero.
        /// </summary>
        public Achievement()
        {
        }

        public Achievement(string id, double percentCompleted)
        {
            this.id = id;
            this.percentCompleted = percentCompleted;
        }

        public Achievement(string id, double percentCompleted, bool completed, bool hidden, DateTime lastReportedDate)
            : this(id, percentCompleted)
        {
            this.completed = completed;
            this.hidden = hidden;
            this.lastReportedDate = lastReportedDate;
        }

        public string id { get; set; }
        public double percentCompleted { get; set; }
        public bool completed { get; private set; }
        public bool hidden { get; private set; }
        public DateTime lastReportedDate { get; private set; }

        public void ReportProgress(Action<bool> callback)
        {
            callback?.Invoke(false);
        }

        public void SetCompleted(bool value)
        {
            completed = value;
        }

        public void SetHidden(bool value)
        {
            hidden = value;
        }

        public void SetLastReportedDate(DateTime date)
        {
            lastReportedDate = date;
        }
    }
}
