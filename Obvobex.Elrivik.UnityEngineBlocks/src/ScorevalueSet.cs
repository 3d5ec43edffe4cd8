/*
 * Stores the long from valueIn into the value of the Score held in ScoreIn and passes that Score
 * on through ScoreOut; a null or non-Score input sets errorMessage and takes the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("value", "UnityEngine/Score", ParentName="Score Set")]
	[VisualLogicBlockDescriptionAttribute("Sets value (Int64) property of Score")]
	public class ScorevalueSet : LogicBlock
	{
		public Variable ScoreIn;
		public Variable valueIn;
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
			// Unboxing needs exactly a boxed long, so a boxed int such as 100 throws
			// InvalidCastException while 100L works.
			instance.value = (long)valueIn.Value;
			ScoreOut.Value = instance;
			ActivateTrigger();
		}
	}
}
