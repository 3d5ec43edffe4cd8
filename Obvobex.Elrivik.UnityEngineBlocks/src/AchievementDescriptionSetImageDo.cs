/*
 * Replaces the image of an existing AchievementDescription through SetImage, then hands the same
 * instance on through result and echoes the texture on imageOut. A missing input, or one that is
 * not an AchievementDescription, goes to the Error trigger before anything is changed.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetImage", "UnityEngine/AchievementDescription", ParentName="AchievementDescription Do")]
    [VisualLogicBlockDescription(@"AchievementDescription.SetImage()

Input parameters:
 - AchievementDescription Instance (AchievementDescription)
 - image (Texture2D)

Output parameters:
 - image (Texture2D)
")]
	public class AchievementDescriptionSetImageDo  : LogicBlock
	{
		#region Variable(s)
		
		public Variable AchievementDescriptionIn; // AchievementDescription

		// Error message
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable imageIn; // Texture2D
		public Variable imageOut; // Texture2D
		public Variable result; // AchievementDescription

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
			// as yields null both for a null input and for an object of another type, so either
			// case reaches the Error branch.
			var AchievementDescriptionObj = AchievementDescriptionIn.Value as AchievementDescription;
			if(AchievementDescriptionObj==null)
			{
				errorMessage.Value = "AchievementDescription Instance is NULL";

				ActivateTrigger("Error");
				return;
			}
            // The texture is cast by reference, so a null imageIn is passed to SetImage as null.
            AchievementDescriptionObj.SetImage((Texture2D)imageIn.Value);
            imageOut.Value = imageIn.Value;
			result.Value = AchievementDescriptionObj;

			ActivateTrigger();
		}
		#endregion
	}
}
