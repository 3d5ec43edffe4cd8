/*
 * Copies the id string of an AchievementDescription to idOut and continues through the
 * parameterless ActivateTrigger. If the input holds no AchievementDescription, errorMessage gets a
 * fixed text and the Error trigger fires instead, so idOut keeps its previous value.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("id", "UnityEngine/AchievementDescription", ParentName="AchievementDescription Get")]
    [VisualLogicBlockDescription("Return id (String) property of AchievementDescription")]
	public class AchievementDescriptionidGet  : LogicBlock
	{
		#region Variable(s)
		
		public Variable AchievementDescriptionIn; // AchievementDescription
		public Variable idOut; // String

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
			// The as cast lets one null test cover both an empty input and an object of some other
			// type.
			var AchievementDescriptionObj = AchievementDescriptionIn.Value as AchievementDescription;
            switch(AchievementDescriptionObj!=null)
            {
            default: 
                return;
            case true: 
                // The true and false branches each fire one trigger and then return, so success
                // and error never fire together.
                idOut.Value = AchievementDescriptionObj.id;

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
