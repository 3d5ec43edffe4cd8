/*
 * Assigns a TimeScope to a leaderboard's timeScope property and passes the same leaderboard on
 * through LeaderboardOut. A null or non-Leaderboard input sets an error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("timeScope", "UnityEngine/Leaderboard", ParentName = "Leaderboard Set")]
	[VisualLogicBlockDescription("Sets timeScope (TimeScope) property of Leaderboard")]
	public class LeaderboardtimeScopeSet : LogicBlock
	{
		public Variable LeaderboardIn;
		public Variable timeScopeIn;
		public Variable LeaderboardOut;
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
			switch(leaderboardIn != null ? 1 : 0)
			{
				case 1:
				{
					// TimeScope is an enum, so this cast cannot produce null; if timeScopeIn holds
					// no TimeScope value, the cast fails and neither LeaderboardOut nor the
					// trigger is set.
					leaderboardIn.timeScope = (TimeScope)timeScopeIn.Value;
					LeaderboardOut.Value = leaderboardIn;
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
