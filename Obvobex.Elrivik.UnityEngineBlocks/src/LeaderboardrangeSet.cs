/*
 * Writes a Range value into a leaderboard's range property and passes the leaderboard on through
 * LeaderboardOut. A null or non-Leaderboard input sets an error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("range", "UnityEngine/Leaderboard", ParentName = "Leaderboard Set")]
	[VisualLogicBlockDescription("Sets range (Range) property of Leaderboard")]
	public class LeaderboardrangeSet : LogicBlock
	{
		public Variable LeaderboardIn;
		public Variable rangeIn;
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
					// Range is a struct, so this cast cannot yield null; when rangeIn holds no
					// Range the cast fails, and the trigger below is never reached.
					leaderboardIn.range = (Range)rangeIn.Value;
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
