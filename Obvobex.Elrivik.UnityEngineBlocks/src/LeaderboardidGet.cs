/*
 * Reads the id string from a leaderboard for the visual logic graph, writing it to idOut and
 * making the default trigger call, or writing an error message and firing Error when the input is
 * null or not a Leaderboard.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("id", "UnityEngine/Leaderboard", ParentName = "Leaderboard Get")]
	[VisualLogicBlockDescription("Return id (String) property of Leaderboard")]
	public class LeaderboardidGet : LogicBlock
	{
		public Variable LeaderboardIn;
		public Variable idOut;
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
			// The test is folded to 1 or 0 so exactly one case runs; for example an empty
			// LeaderboardIn yields 0 and takes the Error branch.
			switch(leaderboardIn != null ? 1 : 0)
			{
				case 1:
				{
                    idOut.Value = leaderboardIn.id;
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
