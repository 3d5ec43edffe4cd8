/*
 * Applies a string array of user IDs as a leaderboard's user filter. The input goes through an
 * as-cast, and a null result ends at the Error trigger with a message; on success the array and
 * the leaderboard are echoed to outputs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetUserFilter", "UnityEngine/Leaderboard", ParentName = "Leaderboard Do")]
	[VisualLogicBlockDescription(
		"Leaderboard.SetUserFilter()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - Leaderboard Instance (Leaderboard)\r\n" +
		" - userIDs (String[])\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - userIDs (String[])\r\n")]
	public class LeaderboardSetUserFilterDo : LogicBlock 
	{
		public Variable LeaderboardIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable userIDsIn;
		public Variable userIDsOut;
		public Variable result;

		// Initialization
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		// Events
		[EntryTrigger]
		public void In()
		{
			// User code start
			Leaderboard leaderboardIn = LeaderboardIn.Value as Leaderboard;
			// Because the input is read with as, a value of another type lands here as well, not
			// just a null one.
			if (leaderboardIn == null) 
			{
				errorMessage.Value = "Leaderboard Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			leaderboardIn.SetUserFilter((String[])userIDsIn.Value);
			userIDsOut.Value = userIDsIn.Value;
			result.Value = leaderboardIn;
			ActivateTrigger();
			// User code end
		}
	}
}
