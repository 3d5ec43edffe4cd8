/*
 * Reads the date property of the Score held in ScoreIn into dateOut, or, when the input is null or
 * not a Score, writes an error message and takes the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("date", "UnityEngine/Score", ParentName="Score Get")]
	[VisualLogicBlockDescriptionAttribute("Return date (DateTime) property of Score")]
	public class ScoredateGet : LogicBlock
	{
		public Variable ScoreIn;
		public Variable dateOut;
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
			// DateTime is a value type, so dateOut holds a boxed copy and not a live view of the
			// Score.
			dateOut.Value = instance.date;
			ActivateTrigger();
		}
	}
}
