/*
 * Calls SetFormattedValue on the Score held in ScoreIn with the string from valueIn, then echoes
 * that string to valueOut and the Score to result; a missing or non-Score input sets errorMessage
 * and takes the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("SetFormattedValue", "UnityEngine/Score", ParentName="Score Do")]
	[VisualLogicBlockDescriptionAttribute(@"Score.SetFormattedValue()

Input parameters:
 - Score Instance (Score)
 - value (String)

Output parameters:
 - value (String)
")]
	public class ScoreSetFormattedValueDo : LogicBlock
	{
		public Variable ScoreIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable valueIn;
		public Variable valueOut;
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
			// A null valueIn passes the cast and reaches SetFormattedValue as null, while a
			// non-string value throws InvalidCastException before the Score is touched.
			instance.SetFormattedValue((string)valueIn.Value);
			valueOut.Value = valueIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
