/*
 * Reads the userID string of the Score held in ScoreIn into useridOut; a null or non-Score input
 * sets errorMessage and takes the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("userID", "UnityEngine/Score", ParentName="Score Get")]
	[VisualLogicBlockDescriptionAttribute("Return userID (String) property of Score")]
	public class ScoreuserIDGet : LogicBlock
	{
		public Variable ScoreIn;
		public Variable useridOut;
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
			// The as cast turns both a null input and a value of some other type into null, so
			// both land on this one Error path.
			if (instance == null) { errorMessage.Value = "Score is NULL"; ActivateTrigger("Error");return;}
			useridOut.Value = instance.userID;
			ActivateTrigger();
		}
	}
}
