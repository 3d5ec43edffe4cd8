/*
 * Reads the image texture of an AchievementDescription into imageOut and then continues through
 * the parameterless ActivateTrigger. Input that is null or not an AchievementDescription takes the
 * Error path, which sets a fixed message and leaves imageOut as it was.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("image", "UnityEngine/AchievementDescription", ParentName="AchievementDescription Get")]
    [VisualLogicBlockDescription("Return image (Texture2D) property of AchievementDescription")]
	public class AchievementDescriptionimageGet  : LogicBlock
	{
		#region Variable(s)
		
		public Variable AchievementDescriptionIn; // AchievementDescription
		public Variable imageOut; // Texture2D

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
			// as gives null for anything that is not an AchievementDescription, so one test
			// handles both missing and wrong-typed input.
			var AchievementDescriptionObj = AchievementDescriptionIn.Value as AchievementDescription;
            switch(AchievementDescriptionObj!=null)
            {
            default: 
                return;
            case true: 
                // Only the texture reference is passed on, so the output and the instance point at
                // the same Texture2D.
                imageOut.Value = AchievementDescriptionObj.image;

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
