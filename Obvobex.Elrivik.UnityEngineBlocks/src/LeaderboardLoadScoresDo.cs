/*
 * Forwards a leaderboard's LoadScores request from the visual logic graph. In casts the input to
 * Leaderboard and sends a null or wrongly typed input to the Error trigger with a message.
 * Otherwise it calls LoadScores with the supplied callback and echoes the callback and the
 * leaderboard to the outputs.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadScores", "UnityEngine/Leaderboard", ParentName = "Leaderboard Do")]
	[VisualLogicBlockDescription(
		"Leaderboard.LoadScores()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - Leaderboard Instance (Leaderboard)\r\n" +
		" - callback (Action`1)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - callback (Action<Boolean>)\r\n")]
	public class LeaderboardLoadScoresDo : LogicBlock 
	{
		public Variable LeaderboardIn;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable callbackIn;
		public Variable callbackOut;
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
			// The callback is passed straight through, and the trigger below fires as soon as
			// LoadScores returns, so nothing in this block waits for that callback to run.
			leaderboardIn.LoadScores((Action<Boolean>)callbackIn.Value);
			callbackOut.Value = callbackIn.Value;
			result.Value = leaderboardIn;
			ActivateTrigger();
			// User code end
		}
	}
}
