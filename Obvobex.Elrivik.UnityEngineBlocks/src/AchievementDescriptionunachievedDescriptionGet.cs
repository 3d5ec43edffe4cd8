/*
 * Reads the unachievedDescription string of an AchievementDescription, puts it on
 * unachieveddescriptionOut and continues through the parameterless ActivateTrigger. When the input
 * does not hold an AchievementDescription, the block writes a fixed message to errorMessage and
 * fires Error, leaving the output untouched.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("unachievedDescription", "UnityEngine/AchievementDescription", ParentName="AchievementDescription Get")]
    [VisualLogicBlockDescription("Return unachievedDescription (String) property of AchievementDescription")]
	public class AchievementDescriptionunachievedDescriptionGet  : LogicBlock
	{
		#region Variable(s)
		
		public Variable AchievementDescriptionIn; // AchievementDescription
		public Variable unachieveddescriptionOut; // String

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
			var AchievementDescriptionObj = AchievementDescriptionIn.Value as AchievementDescription;
            // The true case reads the property. The false case, reached by null or wrong-typed
            // input, reports the failure.
            switch(AchievementDescriptionObj!=null)
            {
            default: 
                return;
            case true: 
                // A null text on the instance is passed through as a null output.
                unachieveddescriptionOut.Value = AchievementDescriptionObj.unachievedDescription;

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
