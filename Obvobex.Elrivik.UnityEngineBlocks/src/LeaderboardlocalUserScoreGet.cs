/*
 * Exposes a leaderboard's localUserScore to the visual logic graph. A valid Leaderboard input
 * yields the IScore on localuserscoreOut and the default trigger call, while a null or mistyped
 * input yields an error message and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("localUserScore", "UnityEngine/Leaderboard", ParentName = "Leaderboard Get")]
	[VisualLogicBlockDescription("Return localUserScore (IScore) property of Leaderboard")]
	public class LeaderboardlocalUserScoreGet : LogicBlock
	{
		/// <summary>
		/// Read with an as-cast, so any non-Leaderboard value is treated just like null.
		/// </summary>
		public Variable LeaderboardIn;
		public Variable localuserscoreOut;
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
                    // Only this branch writes localuserscoreOut; the Error branch leaves it
                    // untouched.
                    localuserscoreOut.Value = leaderboardIn.localUserScore;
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
