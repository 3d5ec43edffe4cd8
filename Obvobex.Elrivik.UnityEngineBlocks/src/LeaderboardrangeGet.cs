/*
 * Reads the Range value of a leaderboard into rangeOut and makes the default trigger call. Without
 * a Leaderboard input it sets an error message and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("range", "UnityEngine/Leaderboard", ParentName = "Leaderboard Get")]
	[VisualLogicBlockDescription("Return range (Range) property of Leaderboard")]
	public class LeaderboardrangeGet : LogicBlock
	{
		public Variable LeaderboardIn;
		public Variable rangeOut;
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
                    // Range is a struct, so rangeOut gets the value as it stands at this moment;
                    // editing that value later does not change the leaderboard, which takes the
                    // range Set block.
                    rangeOut.Value = leaderboardIn.range;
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
