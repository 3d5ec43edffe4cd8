/*
 * Writes a new id string onto an existing AchievementDescription and forwards the same instance on
 * AchievementDescriptionOut, so following blocks see the updated object. With no
 * AchievementDescription on the input, the block sets errorMessage, fires Error and writes
 * nothing.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("id", "UnityEngine/AchievementDescription", ParentName="AchievementDescription Set")]
    [VisualLogicBlockDescription("Sets id (String) property of AchievementDescription")]
	public class AchievementDescriptionidSet  : LogicBlock
	{
		#region Variable(s)
		
		public Variable AchievementDescriptionIn; // AchievementDescription
		public Variable idIn; // String
		public Variable AchievementDescriptionOut; // AchievementDescription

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
			// A null input and a wrong-typed input both become null here, which selects the false
			// case.
			var AchievementDescriptionObj = AchievementDescriptionIn.Value as AchievementDescription;
            switch(AchievementDescriptionObj!=null)
            {
            default: 
                return;
            case true: 
                // The change is made on the instance itself, so every holder of that reference
                // sees the new id. A null idIn sets the id to null.
                AchievementDescriptionObj.id = (string)idIn.Value;
                // Forwarding the same reference lets a chain of Set blocks keep working on one
                // object.
                AchievementDescriptionOut.Value = AchievementDescriptionObj;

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
