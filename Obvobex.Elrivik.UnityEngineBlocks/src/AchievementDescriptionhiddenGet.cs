/*
 * Reads the hidden flag of an AchievementDescription, puts it on hiddenOut and continues through
 * the parameterless ActivateTrigger. A null input, or an input of another type, writes a fixed
 * message to errorMessage and fires Error without touching hiddenOut.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("hidden", "UnityEngine/AchievementDescription", ParentName="AchievementDescription Get")]
    [VisualLogicBlockDescription("Return hidden (Boolean) property of AchievementDescription")]
	public class AchievementDescriptionhiddenGet  : LogicBlock
	{
		#region Variable(s)
		
		public Variable AchievementDescriptionIn; // AchievementDescription
		public Variable hiddenOut; // Boolean

		// Error message
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		#endregion
		
		#region Triggers
		
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			// as turns a value of the wrong type into null, so the false case covers both
			// wrong-typed and missing input.
			var AchievementDescriptionObj = AchievementDescriptionIn.Value as AchievementDescription;
            switch(AchievementDescriptionObj!=null)
            {
            default: 
                return;
            case true: 
                // The output holds the flag as it was at this call and is not refreshed if the
                // instance changes later.
                hiddenOut.Value = AchievementDescriptionObj.hidden;

                ActivateTrigger();
                return;
            case false: 
                errorMessage.Value = "AchievementDescription is NULL";

                ActivateTrigger("Error");
                return;
            }
		}

		#endregion
	}
}
