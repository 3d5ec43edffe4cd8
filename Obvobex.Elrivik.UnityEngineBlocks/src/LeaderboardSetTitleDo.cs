using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Wraps Leaderboard.SetTitle, passing the title and the leaderboard through.
    /// </summary>
    [VisualLogicBlockDescription("Leaderboard.SetTitle()\r\n\r\nInput parameters:\r\n - Leaderboard Instance (Leaderboard)\r\n - title (String)\r\n\r\nOutput parameters:\r\n - title (String)\r\n")]
    [VisualLogicBlock("SetTitle", "UnityEngine/Leaderboard", ParentName = "Leaderboard Do")]
    public class LeaderboardSetTitleDo : LogicBlock
    {
        public Variable LeaderboardIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable titleIn;
        public Variable titleOut;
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
            // A wrong type or a null value both end up on the Error path.
            var leaderboard = LeaderboardIn.Value as global::UnityEngine.SocialPlatforms.Impl.Leaderboard;
            if( leaderboard == null )
            {
                errorMessage.Value = "Leaderboard Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A null title passes through the cast unchanged. Any non-string value throws
            // InvalidCastException.
            leaderboard.SetTitle((global::System.String)titleIn.Value);
            titleOut.Value = titleIn.Value;
            result.Value = leaderboard;

            ActivateTrigger();
        }
    }
}
