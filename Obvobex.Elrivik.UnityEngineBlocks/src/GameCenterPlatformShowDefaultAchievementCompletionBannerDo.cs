/*
 * Passes a boolean to the static GameCenterPlatform.ShowDefaultAchievementCompletionBanner and
 * copies it to the output. It then fires the default trigger, followed by the custom triggers that
 * GetUseCustomTriggers opts into.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("ShowDefaultAchievementCompletionBanner", "UnityEngine/GameCenterPlatform", ParentName = "GameCenterPlatform Do")]
	[VisualLogicBlockDescription ("GameCenterPlatform.ShowDefaultAchievementCompletionBanner()\r\n\r\nInput parameters:\r\n - value (Boolean)\r\n\r\nOutput parameters:\r\n - value (Boolean)\r\n")]
	public  class GameCenterPlatformShowDefaultAchievementCompletionBannerDo : LogicBlock 
	{
		public Variable valueIn;
		public Variable valueOut;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// The (bool) cast unboxes, so a null or non-bool valueIn throws and neither the output
			// nor the triggers are reached.
			GameCenterPlatform.ShowDefaultAchievementCompletionBanner ((bool)valueIn.Value);
			valueOut.Value = valueIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
