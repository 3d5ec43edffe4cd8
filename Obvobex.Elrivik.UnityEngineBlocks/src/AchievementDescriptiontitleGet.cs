/*
 * Reads the title string from an AchievementDescription into titleOut and continues through the
 * parameterless ActivateTrigger. Missing or wrong-typed input instead sets errorMessage to a fixed
 * text and fires Error, so titleOut is not written.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("title", "UnityEngine/AchievementDescription", ParentName="AchievementDescription Get")]
    [VisualLogicBlockDescription("Return title (String) property of AchievementDescription")]
	public class AchievementDescriptiontitleGet  : LogicBlock
	{
		#region Variable(s)
		
		public Variable AchievementDescriptionIn; // AchievementDescription
		public Variable titleOut; // String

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
			// as returns null both for a null Value and for an object of another type, and the
			// switch below branches on that single test.
			var AchievementDescriptionObj = AchievementDescriptionIn.Value as AchievementDescription;
            switch(AchievementDescriptionObj!=null)
            {
            default: 
                return;
            case true: 
                // The string reference is copied as stored, so a null title gives a null output.
                titleOut.Value = AchievementDescriptionObj.title;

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
