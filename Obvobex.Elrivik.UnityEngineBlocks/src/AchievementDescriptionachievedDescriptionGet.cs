/*
 * Reads the achievedDescription string from an AchievementDescription, writes it to
 * achieveddescriptionOut and continues through the parameterless ActivateTrigger. When the input
 * is null or not an AchievementDescription, it writes a fixed message to errorMessage and fires
 * Error, leaving the output untouched.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("achievedDescription", "UnityEngine/AchievementDescription", ParentName="AchievementDescription Get")]
    [VisualLogicBlockDescription("Return achievedDescription (String) property of AchievementDescription")]
	public class AchievementDescriptionachievedDescriptionGet  : LogicBlock
	{
		#region Variable(s)
		
		public Variable AchievementDescriptionIn; // AchievementDescription
		public Variable achieveddescriptionOut; // String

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
            // Switching on the null test gives one branch per outcome: true reads the property,
            // and false reports the missing instance.
            switch(AchievementDescriptionObj!=null)
            {
            default: 
                return;
            case true: 
                // The string is passed on as stored, so a null description on the instance becomes
                // a null output.
                achieveddescriptionOut.Value = AchievementDescriptionObj.achievedDescription;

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
