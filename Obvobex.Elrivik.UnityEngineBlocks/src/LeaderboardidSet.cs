/*
 * Sets the id string on a leaderboard and passes the same instance on through LeaderboardOut. A
 * null or non-Leaderboard input instead sets an error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("id", "UnityEngine/Leaderboard", ParentName = "Leaderboard Set")]
	[VisualLogicBlockDescription("Sets id (String) property of Leaderboard")]
	public class LeaderboardidSet : LogicBlock
	{
		public Variable LeaderboardIn;
		public Variable idIn;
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
					// Leaderboard is a class, so this changes the very instance held by
					// LeaderboardIn, and LeaderboardOut refers to that same object; a null idIn
					// casts to a null string.
					leaderboardIn.id = (String)idIn.Value;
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
