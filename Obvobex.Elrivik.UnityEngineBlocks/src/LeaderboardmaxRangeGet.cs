/*
 * Reads a leaderboard's maxRange count into maxrangeOut and makes the default trigger call. It
 * instead reports an error through errorMessage and the Error trigger when no Leaderboard is
 * supplied.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("maxRange", "UnityEngine/Leaderboard", ParentName = "Leaderboard Get")]
	[VisualLogicBlockDescription("Return maxRange (UInt32) property of Leaderboard")]
	public class LeaderboardmaxRangeGet : LogicBlock
	{
		public Variable LeaderboardIn;
		/// <summary>
		/// Receives a UInt32, so a graph reading it must expect an unsigned value; it is written
		/// only when the input is a Leaderboard.
		/// </summary>
		public Variable maxrangeOut;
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
                    maxrangeOut.Value = leaderboardIn.maxRange;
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
