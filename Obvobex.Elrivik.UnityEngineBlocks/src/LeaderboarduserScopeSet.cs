/*
 * Assigns a UserScope to a leaderboard's userScope property and hands the same leaderboard on
 * through LeaderboardOut. A null or mistyped input sets an error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("userScope", "UnityEngine/Leaderboard", ParentName = "Leaderboard Set")]
	[VisualLogicBlockDescription("Sets userScope (UserScope) property of Leaderboard")]
	public class LeaderboarduserScopeSet : LogicBlock
	{
		public Variable LeaderboardIn;
		public Variable userScopeIn;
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
					// The property is set on the instance itself, so any other holder of this
					// leaderboard sees the new scope; UserScope is an enum, so the cast fails if
					// userScopeIn holds no UserScope.
					leaderboardIn.userScope = (UserScope)userScopeIn.Value;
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
