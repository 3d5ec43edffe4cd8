/*
 * Reads the formattedValue string of the Score held in ScoreIn into formattedvalueOut; a null or
 * non-Score input instead sets errorMessage and takes the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("formattedValue", "UnityEngine/Score", ParentName="Score Get")]
	[VisualLogicBlockDescriptionAttribute("Return formattedValue (String) property of Score")]
	public class ScoreformattedValueGet : LogicBlock
	{
		public Variable ScoreIn;
		public Variable formattedvalueOut;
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
			// The error text here is "Score is NULL", which differs from the "Score Instance is
			// NULL" used by the Score Do blocks.
			if (instance == null) { errorMessage.Value = "Score is NULL"; ActivateTrigger("Error");return;}
			formattedvalueOut.Value = instance.formattedValue;
			ActivateTrigger();
		}
	}
}
