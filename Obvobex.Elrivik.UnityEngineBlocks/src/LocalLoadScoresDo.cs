/*
 * Forwards a leaderboard ID and a score callback to Local.LoadScores, then passes both inputs
 * through to their Out variables and the Local instance to result before firing the parameterless
 * trigger. The scores come back only through the callback, and a null or non-Local input fires
 * Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Local.LoadScores()\r\n\r\nInput parameters:\r\n - Local Instance (Local)\r\n - leaderboardID (String)\r\n - callback (Action`1)\r\n\r\nOutput parameters:\r\n - leaderboardID (String)\r\n - callback (Action<IScore[]>)\r\n")]
	[VisualLogicBlock("LoadScores", "UnityEngine/Local", ParentName = "Local Do")]
	public class LocalLoadScoresDo : LogicBlock
	{
		public Variable LocalIn;
		[Parameter(VariableType.Value, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable leaderboardIDIn;
		public Variable leaderboardIDOut;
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
			Local local = LocalIn.Value as Local;
			if (local == null)
			{
				errorMessage.Value = "Local Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			local.LoadScores((String)leaderboardIDIn.Value, (Action<IScore[]>)callbackIn.Value);
			// The pass-through outputs are written only after LoadScores returns, so an exception
			// there leaves them at their earlier values.
			leaderboardIDOut.Value = leaderboardIDIn.Value;
			callbackOut.Value = callbackIn.Value;
			result.Value = local;
			ActivateTrigger();
		}
	}
}
