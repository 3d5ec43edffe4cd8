/*
 * Passes an IScore to a leaderboard's SetLocalUserScore from the visual logic graph. A missing or
 * non-Leaderboard input routes to the Error trigger with a message; otherwise the score is applied
 * and both the score and the leaderboard are echoed to outputs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"Leaderboard.SetLocalUserScore()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - Leaderboard Instance (Leaderboard)\r\n" +
		" - score (IScore)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - score (IScore)\r\n")]
	[VisualLogicBlock("SetLocalUserScore", "UnityEngine/Leaderboard", ParentName = "Leaderboard Do")]
	public class LeaderboardSetLocalUserScoreDo : LogicBlock 
	{
		public Variable LeaderboardIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable scoreIn;
		public Variable scoreOut;
		public Variable result;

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
			if (leaderboardIn == null) 
			{
				errorMessage.Value = "Leaderboard Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The explicit cast throws InvalidCastException if scoreIn holds something that is not
			// an IScore, while a null value passes through the cast unchanged.
			leaderboardIn.SetLocalUserScore((IScore)scoreIn.Value);
			scoreOut.Value = scoreIn.Value;
			result.Value = leaderboardIn;
			ActivateTrigger();
			// User code end
		}
	}
}
