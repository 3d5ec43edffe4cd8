/*
 * Reads a leaderboard's UserScope into userscopeOut and makes the default trigger call. A null or
 * non-Leaderboard input writes an error message and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("userScope", "UnityEngine/Leaderboard", ParentName = "Leaderboard Get")]
	[VisualLogicBlockDescription("Return userScope (UserScope) property of Leaderboard")]
	public class LeaderboarduserScopeGet : LogicBlock
	{
		/// <summary>
		/// Read with an as-cast, so a value of any other type is handled exactly like null and
		/// takes the Error path.
		/// </summary>
		public Variable LeaderboardIn;
		/// <summary>
		/// Written only on the success branch; the Error branch leaves it as it was.
		/// </summary>
		public Variable userscopeOut;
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
                    userscopeOut.Value = leaderboardIn.userScope;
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
