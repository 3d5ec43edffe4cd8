/*
 * Reads the TimeScope of a leaderboard into timescopeOut and makes the default trigger call. A
 * null or wrongly typed input writes an error message and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("timeScope", "UnityEngine/Leaderboard", ParentName = "Leaderboard Get")]
	[VisualLogicBlockDescription("Return timeScope (TimeScope) property of Leaderboard")]
	public class LeaderboardtimeScopeGet : LogicBlock
	{
		public Variable LeaderboardIn;
		public Variable timescopeOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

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
			// Mapping the test to 1 or 0 gives two cases that cover every outcome, so each run
			// makes exactly one trigger call.
			switch(leaderboardIn != null ? 1 : 0)
			{
				case 1:
				{
                    timescopeOut.Value = leaderboardIn.timeScope;
					ActivateTrigger();
					break;
				}
				case 0:
				{
					errorMessage.Value = "Leaderboard is NULL";
					ActivateTrigger("Error");
					break;
				}
			}
			// User code end
		}
	}
}
