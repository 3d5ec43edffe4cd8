/*
 * Calls ReportScore on the Score held in ScoreIn, passing the delegate from callbackIn, then
 * echoes that delegate to callbackOut and the Score to result. A missing or non-Score input sets
 * errorMessage and takes the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("ReportScore", "UnityEngine/Score", ParentName="Score Do")]
	[VisualLogicBlockDescriptionAttribute(@"Score.ReportScore()

Input parameters:
 - Score Instance (Score)
 - callback (Action`1)

Output parameters:
 - callback (Action<Boolean>)
")]
	public class ScoreReportScoreDo : LogicBlock
	{
		public Variable ScoreIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable callbackIn;
		public Variable callbackOut;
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
			// A null callbackIn passes this cast as null, while a value of another type throws
			// InvalidCastException, which nothing here catches.
			instance.ReportScore((System.Action<Boolean>)callbackIn.Value);
			callbackOut.Value = callbackIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
