/*
 * Calls SetDate on the Score held in ScoreIn with the DateTime from dateIn, then echoes the date
 * to dateOut and the Score to result; a missing or non-Score input sets errorMessage and takes the
 * Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("SetDate", "UnityEngine/Score", ParentName="Score Do")]
	[VisualLogicBlockDescriptionAttribute(@"Score.SetDate()

Input parameters:
 - Score Instance (Score)
 - date (DateTime)

Output parameters:
 - date (DateTime)
")]
	public class ScoreSetDateDo : LogicBlock
	{
		public Variable ScoreIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable dateIn;
		public Variable dateOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = ScoreIn.Value as UnityEngine.SocialPlatforms.Impl.Score;
			if (instance == null) { errorMessage.Value = "Score Instance is NULL"; ActivateTrigger("Error");return;}
			// Unboxing needs a boxed DateTime, so a null dateIn throws NullReferenceException and
			// any other type throws InvalidCastException, neither caught here.
			instance.SetDate((System.DateTime)dateIn.Value);
			dateOut.Value = dateIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
