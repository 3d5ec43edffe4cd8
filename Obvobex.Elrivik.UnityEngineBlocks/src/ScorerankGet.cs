/*
 * Reads the int rank of the Score held in ScoreIn into rankOut; a null or non-Score input sets
 * errorMessage and takes the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("rank", "UnityEngine/Score", ParentName="Score Get")]
	[VisualLogicBlockDescriptionAttribute("Return rank (Int32) property of Score")]
	public class ScorerankGet : LogicBlock
	{
		public Variable ScoreIn;
		public Variable rankOut;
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
			// The int is boxed into rankOut, so a later (int) unboxing of it works but a (long)
			// one would throw.
			rankOut.Value = instance.rank;
			ActivateTrigger();
		}
	}
}
