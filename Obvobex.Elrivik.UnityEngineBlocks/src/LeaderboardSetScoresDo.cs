using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Wraps Leaderboard.SetScores. The scores array and the leaderboard are both forwarded as
    /// outputs.
    /// </summary>
    [VisualLogicBlockDescription("Leaderboard.SetScores()\r\n\r\nInput parameters:\r\n - Leaderboard Instance (Leaderboard)\r\n - scores (IScore[])\r\n\r\nOutput parameters:\r\n - scores (IScore[])\r\n")]
    [VisualLogicBlock("SetScores", "UnityEngine/Leaderboard", ParentName = "Leaderboard Do")]
    public class LeaderboardSetScoresDo : LogicBlock
    {
        public Variable LeaderboardIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable scoresIn;
        public Variable scoresOut;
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
            // Non-Leaderboard values and null both become null here and are reported through
            // Error.
            var leaderboard = LeaderboardIn.Value as global::UnityEngine.SocialPlatforms.Impl.Leaderboard;
            if( leaderboard == null )
            {
                errorMessage.Value = "Leaderboard Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The cast accepts null, which passes null on to SetScores. An array of any other
            // element type throws InvalidCastException.
            leaderboard.SetScores((global::UnityEngine.SocialPlatforms.IScore[])scoresIn.Value);
            // Forwards the same array reference, so later changes to its elements are visible
            // through both outputs.
            scoresOut.Value = scoresIn.Value;
            result.Value = leaderboard;

            ActivateTrigger();
        }
    }
}
