/*
 * Opens the Game Center leaderboard UI for one leaderboard ID and time scope through the static
 * GameCenterPlatform.ShowLeaderboardUI. It echoes both inputs to outputs, then fires the default
 * trigger and the custom triggers. There is no instance input and no Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms.GameCenter;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("ShowLeaderboardUI", "UnityEngine/GameCenterPlatform", ParentName = "GameCenterPlatform Do")]
	[VisualLogicBlockDescription ("GameCenterPlatform.ShowLeaderboardUI()\r\n\r\nInput parameters:\r\n - leaderboardID (String)\r\n - timeScope (TimeScope)\r\n\r\nOutput parameters:\r\n - leaderboardID (String)\r\n - timeScope (TimeScope)\r\n")]
	public  class GameCenterPlatformShowLeaderboardUIDo : LogicBlock 
	{
		public Variable leaderboardIDIn;
		public Variable leaderboardIDOut;
		public Variable timeScopeIn;
		public Variable timeScopeOut;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// timeScopeIn has to hold a boxed TimeScope, and a null there throws on unboxing. A
			// null leaderboard ID passes the string cast unchanged.
			GameCenterPlatform.ShowLeaderboardUI ((string)leaderboardIDIn.Value, (TimeScope)timeScopeIn.Value);
			leaderboardIDOut.Value = leaderboardIDIn.Value;
			timeScopeOut.Value = timeScopeIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
