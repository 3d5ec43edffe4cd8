/*
 * Calls SetUserID on the Score held in ScoreIn with the string from userIDIn, echoing it to
 * userIDOut and the Score to result; a missing or non-Score input takes the Error trigger with a
 * message.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Score.SetUserID()

Input parameters:
 - Score Instance (Score)
 - userID (String)

Output parameters:
 - userID (String)
")]
	[VisualLogicBlockAttribute("SetUserID", "UnityEngine/Score", ParentName="Score Do")]
	public class ScoreSetUserIDDo : LogicBlock
	{
		public Variable ScoreIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable userIDIn;
		public Variable userIDOut;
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
			// A null userIDIn passes the cast as null, while a non-string value throws
			// InvalidCastException here, before either output is written or any trigger fires.
			instance.SetUserID((string)userIDIn.Value);
			userIDOut.Value = userIDIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
