/*
 * Calls the static GameCenterPlatform.ResetAllAchievements with the callback input and echoes that
 * callback to its output. It then fires the default trigger, followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("ResetAllAchievements", "UnityEngine/GameCenterPlatform", ParentName = "GameCenterPlatform Do")]
	[VisualLogicBlockDescription ("GameCenterPlatform.ResetAllAchievements()\r\n\r\nInput parameters:\r\n - callback (Action`1)\r\n\r\nOutput parameters:\r\n - callback (Action<Boolean>)\r\n")]
	public  class GameCenterPlatformResetAllAchievementsDo : LogicBlock 
	{
		public Variable callbackIn;
		public Variable callbackOut;

		/// <summary>
		/// Only Exit is registered: with no instance input there is no null check and so no Error
		/// path.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			GameCenterPlatform.ResetAllAchievements ((System.Action<bool>)callbackIn.Value);
			callbackOut.Value = callbackIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
