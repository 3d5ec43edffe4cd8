/*
 * Assigns the string from leaderboardIDIn to the leaderboardID of the Score held in ScoreIn and
 * passes the same Score on through ScoreOut; a null or non-Score input sets errorMessage and takes
 * the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("leaderboardID", "UnityEngine/Score", ParentName="Score Set")]
	[VisualLogicBlockDescriptionAttribute("Sets leaderboardID (String) property of Score")]
	public class ScoreleaderboardIDSet : LogicBlock
	{
		public Variable ScoreIn;
		public Variable leaderboardIDIn;
		public Variable ScoreOut;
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
			// A null leaderboardIDIn is stored as null, while a non-string value throws
			// InvalidCastException and leaves ScoreOut unset.
			instance.leaderboardID = (string)leaderboardIDIn.Value;
			ScoreOut.Value = instance;
			ActivateTrigger();
		}
	}
}
