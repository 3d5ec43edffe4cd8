/*
 * Reads the long value of the Score held in ScoreIn into valueOut; a null or non-Score input sets
 * errorMessage and takes the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("value", "UnityEngine/Score", ParentName="Score Get")]
	[VisualLogicBlockDescriptionAttribute("Return value (Int64) property of Score")]
	public class ScorevalueGet : LogicBlock
	{
		public Variable ScoreIn;
		public Variable valueOut;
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
			// The value is boxed as a long, which matches the (long) unboxing that the value
			// setter block performs.
			valueOut.Value = instance.value;
			ActivateTrigger();
		}
	}
}
