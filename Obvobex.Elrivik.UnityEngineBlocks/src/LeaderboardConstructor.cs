using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Creates a new empty Leaderboard instance and outputs it.
    /// </summary>
    [VisualLogicBlockDescription("Leaderboard Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of Leaderboard)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlock("Instance", "UnityEngine/Leaderboard", ParentName = "Leaderboard Create")]
    public class LeaderboardConstructor : LogicBlock
    {
        public Variable result;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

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
            // Any exception thrown by the constructor is turned into the Error trigger, so the
            // graph continues instead of aborting.
            try
            {
                result.Value = new global::UnityEngine.SocialPlatforms.Impl.Leaderboard();
                // Exit fires inside the try block, so an exception thrown by blocks run from it
                // would also be caught and reported as a creation error.
                ActivateTrigger();
            }
            catch
            {
                // The message is fixed, so the details of the exception are not kept.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
