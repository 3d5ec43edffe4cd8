/*
 * Exposes GameCenterPlatform.LoadUsers to the graph. In validates the instance input, casts the
 * user ID array and the callback to the types the call expects, and calls it through
 * ISocialPlatform. It then echoes both inputs and the instance to outputs before firing the
 * default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.GameCenter;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("LoadUsers", "UnityEngine/GameCenterPlatform", ParentName = "[Inherited] GameCenterPlatform Do")]
	[VisualLogicBlockDescription ("GameCenterPlatform.LoadUsers()\r\n\r\nInput parameters:\r\n - GameCenterPlatform Instance (GameCenterPlatform)\r\n - userIDs (String[])\r\n - callback (Action`1)\r\n\r\nOutput parameters:\r\n - userIDs (String[])\r\n - callback (Action<IUserProfile[]>)\r\n")]
	public  class GameCenterPlatformLoadUsersDo : LogicBlock 
	{
		public Variable GameCenterPlatformIn;
		[Parameter(VariableType.Output,typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable userIDsIn;
		public Variable userIDsOut;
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
			// A null or non-GameCenterPlatform input yields null here and ends at the Error
			// trigger with a fixed message.
			GameCenterPlatform GameCenterPlatformInValue = GameCenterPlatformIn.Value as GameCenterPlatform;
			if (GameCenterPlatformInValue == null) {
				errorMessage.Value = "GameCenterPlatform Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			((ISocialPlatform)GameCenterPlatformInValue).LoadUsers ((string[])userIDsIn.Value, (System.Action<IUserProfile[]>)callbackIn.Value);
			// If userIDsIn holds something other than a string array, the cast in the call above
			// throws, so none of these outputs are set.
			userIDsOut.Value = userIDsIn.Value;
			callbackOut.Value = callbackIn.Value;
			result.Value = GameCenterPlatformInValue;
			ActivateTrigger ();
		}
	}
}
