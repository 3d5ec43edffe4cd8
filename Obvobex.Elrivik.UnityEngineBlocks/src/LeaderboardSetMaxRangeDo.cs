using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Wraps Leaderboard.SetMaxRange for the visual editor. The leaderboard is passed through to
    /// the result output so that later blocks can keep working on the same instance.
    /// </summary>
    [VisualLogicBlockDescription("Leaderboard.SetMaxRange()\r\n\r\nInput parameters:\r\n - Leaderboard Instance (Leaderboard)\r\n - maxRange (UInt32)\r\n\r\nOutput parameters:\r\n - maxRange (UInt32)\r\n")]
    [VisualLogicBlock("SetMaxRange", "UnityEngine/Leaderboard", ParentName = "Leaderboard Do")]
    public class LeaderboardSetMaxRangeDo : LogicBlock
    {
        /// <summary>
        /// Holds the leaderboard to change. Any value that is not a Leaderboard, null included,
        /// takes the Error path.
        /// </summary>
        public Variable LeaderboardIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable maxRangeIn;
        public Variable maxRangeOut;
        public Variable result;
        

        /// <summary>
        /// Initializes default variable triggers.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Registers both output triggers up front so the editor can wire the success path and
            // the failure path separately.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");            
        }

        /// <summary>
        /// Executes logic node when input trigger is activated. An output trigger can be activated at the end of the execution, right before the function return.
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            // The "as" cast gives null instead of throwing, so a missing input and an input of the
            // wrong type are both handled by the single null check below.
            var leaderboard = LeaderboardIn.Value as global::UnityEngine.SocialPlatforms.Impl.Leaderboard;
            if( leaderboard == null )
            {
                // The message is set before the trigger fires so that blocks wired to Error can
                // already read it.
                errorMessage.Value = "Leaderboard Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unboxing requires a boxed UInt32. A boxed Int32, even one such as 5, throws
            // InvalidCastException here instead of being converted.
            leaderboard.SetMaxRange((global::System.UInt32)maxRangeIn.Value);
            // Echoes the exact input value, so the output shows what was applied.
            maxRangeOut.Value = maxRangeIn.Value;
            result.Value = leaderboard;

            ActivateTrigger();
        }
    }
}
