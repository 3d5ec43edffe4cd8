/*
 * Wraps GameCenterPlatform.LoadAchievementDescriptions as a logic block. In checks the platform
 * input, passes the callback input to the call, copies the callback and the instance to outputs,
 * and fires the default trigger. A missing or wrongly typed instance instead sets the error
 * message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.GameCenter;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("LoadAchievementDescriptions", "UnityEngine/GameCenterPlatform", ParentName = "[Inherited] GameCenterPlatform Do")]
	[VisualLogicBlockDescription ("GameCenterPlatform.LoadAchievementDescriptions()\r\n\r\nInput parameters:\r\n - GameCenterPlatform Instance (GameCenterPlatform)\r\n - callback (Action`1)\r\n\r\nOutput parameters:\r\n - callback (Action<IAchievementDescription[]>)\r\n")]
	public  class GameCenterPlatformLoadAchievementDescriptionsDo : LogicBlock 
	{
		public Variable GameCenterPlatformIn;
		[Parameter(VariableType.Output,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable callbackIn;
		public Variable callbackOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// The as cast turns both a null and a value of another type into null, so either case
			// takes the Error path before any call is made.
			GameCenterPlatform GameCenterPlatformInValue = GameCenterPlatformIn.Value as GameCenterPlatform;
			if (GameCenterPlatformInValue == null) {
				errorMessage.Value = "GameCenterPlatform Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			((ISocialPlatform)GameCenterPlatformInValue).LoadAchievementDescriptions ((System.Action<IAchievementDescription[]>)callbackIn.Value);
			// Outputs are written only after the call returns. The callback runs whenever the
			// platform reports, which need not be before the trigger below fires.
			callbackOut.Value = callbackIn.Value;
			result.Value = GameCenterPlatformInValue;
			ActivateTrigger ();
		}
	}
}
