/*
 * Copies a leaderboard's loading flag to loadingOut and makes the default trigger call. A null or
 * non-Leaderboard input writes an error message and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("loading", "UnityEngine/Leaderboard", ParentName = "Leaderboard Get")]
	[VisualLogicBlockDescription("Return loading (Boolean) property of Leaderboard")]
	public class LeaderboardloadingGet : LogicBlock
	{
		public Variable LeaderboardIn;
		/// <summary>
		/// Written only on the non-null branch; the Error path does not touch it.
		/// </summary>
		public Variable loadingOut;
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
                    // The flag is read at the moment the block runs, so a later change is not seen
                    // here until the block is triggered again.
                    loadingOut.Value = leaderboardIn.loading;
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
