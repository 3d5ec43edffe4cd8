/*
 * Reads the leaderboardID string of the Score held in ScoreIn into leaderboardidOut; a null or
 * non-Score input instead sets errorMessage and takes the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("leaderboardID", "UnityEngine/Score", ParentName="Score Get")]
	[VisualLogicBlockDescriptionAttribute("Return leaderboardID (String) property of Score")]
	public class ScoreleaderboardIDGet : LogicBlock
	{
		public Variable ScoreIn;
		public Variable leaderboardidOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = ScoreIn.Value as UnityEngine.SocialPlatforms.Impl.Score;
			if (instance == null) { errorMessage.Value = "Score is NULL"; ActivateTrigger("Error");return;}
			// Nothing checks the ID itself, so a null or empty leaderboardID is passed on as it
			// is.
			leaderboardidOut.Value = instance.leaderboardID;
			ActivateTrigger();
		}
	}
}
