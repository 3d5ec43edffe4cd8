/*
 * Reads a leaderboard's scores array into scoresOut and makes the default trigger call. When the
 * input is null or not a Leaderboard, it sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("scores", "UnityEngine/Leaderboard", ParentName = "Leaderboard Get")]
	[VisualLogicBlockDescription("Return scores (IScore[]) property of Leaderboard")]
	public class LeaderboardscoresGet : LogicBlock
	{
		public Variable LeaderboardIn;
		public Variable scoresOut;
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
                    // Only this branch writes scoresOut, and only after the null test, so scores
                    // is never read through a null reference.
                    scoresOut.Value = leaderboardIn.scores;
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
