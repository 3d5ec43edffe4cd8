/*
 * Opens the leaderboard UI of a Local instance by calling ShowLeaderboardUI, then hands the
 * instance on through result and fires the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ShowLeaderboardUI", "UnityEngine/Local", ParentName = "Local Do")]
	[VisualLogicBlockDescription("Local.ShowLeaderboardUI()\r\n\r\nInput parameters:\r\n - Local Instance (Local)\r\n\r\n")]
	public class LocalShowLeaderboardUIDo : LogicBlock
	{
		public Variable LocalIn;
		[Parameter(VariableType.Value, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// The as cast turns both a null value and a non-Local value into null, so either one
			// takes the Error branch below.
			Local local = LocalIn.Value as Local;
			if (local == null)
			{
				errorMessage.Value = "Local Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			local.ShowLeaderboardUI();
			result.Value = local;
			ActivateTrigger();
		}
	}
}
