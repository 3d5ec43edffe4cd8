using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads the user filter array from a leaderboard. Nothing is changed on the instance.
    /// </summary>
    [VisualLogicBlock("GetUserFilter", "UnityEngine/Leaderboard", ParentName = "Leaderboard Do")]
    [VisualLogicBlockDescription("Leaderboard.GetUserFilter()\r\n\r\nInput parameters:\r\n - Leaderboard Instance (Leaderboard)\r\n\r\nOutput parameters:\r\n - result (String[])\r\n")]
    public class LeaderboardGetUserFilterDo : LogicBlock
    {
        public Variable LeaderboardIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;

        /// <summary>
        /// Initializes default variable triggers.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");            
        }

        /// <summary>
        /// Executes logic node when input trigger is activated. An output trigger can be activated at the end of the execution, right before the function return.
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // Null or non-Leaderboard input is reported through Error rather than throwing.
            var leaderboard = LeaderboardIn.Value as global::UnityEngine.SocialPlatforms.Impl.Leaderboard;
            if( leaderboard == null )
            {
                errorMessage.Value = "Leaderboard Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The array returned by the leaderboard is exposed directly as the result.
            result.Value = leaderboard.GetUserFilter();

            ActivateTrigger();
        }
    }
}
