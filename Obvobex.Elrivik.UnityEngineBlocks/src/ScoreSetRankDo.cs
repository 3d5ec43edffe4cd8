/*
 * Calls SetRank on the Score held in ScoreIn with the int from rankIn, echoing the rank to rankOut
 * and the Score to result; a missing or non-Score input takes the Error trigger with a message.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Score.SetRank()

Input parameters:
 - Score Instance (Score)
 - rank (Int32)

Output parameters:
 - rank (Int32)
")]
	[VisualLogicBlockAttribute("SetRank", "UnityEngine/Score", ParentName="Score Do")]
	public class ScoreSetRankDo : LogicBlock
	{
		public Variable ScoreIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable rankIn;
		public Variable rankOut;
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
			// Unboxing needs exactly a boxed int, so a boxed long such as 3L throws
			// InvalidCastException and null throws NullReferenceException.
			instance.SetRank((int)rankIn.Value);
			rankOut.Value = rankIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
