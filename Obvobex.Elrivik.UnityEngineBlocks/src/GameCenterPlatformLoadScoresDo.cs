/*
 * Calls LoadScores on the GameCenterPlatform from GameCenterPlatformIn with the leaderboard ID in
 * leaderboardIDIn and the callback in callbackIn. It then echoes both inputs to their Out
 * variables, stores the platform in result and fires the unnamed trigger. The scores themselves
 * reach only the callback. A null or non-GameCenterPlatform input writes errorMessage and fires
 * Error, and LoadScores is not called.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	/// <summary>
	/// GameCenterPlatform.LoadScores()
	/// 
	/// Input parameters:
	///  - GameCenterPlatform Instance (GameCenterPlatform)
	///  - leaderboardID (String)
	///  - callback (Action`1)
	/// 
	/// Output parameters:
	///  - leaderboardID (String)
	///  - callback (Action<IScore[]>)
	/// </summary>
	[VisualLogicBlock("LoadScores", "UnityEngine/GameCenterPlatform", ParentName="[Inherited] GameCenterPlatform Do")]
	[VisualLogicBlockDescription(@"GameCenterPlatform.LoadScores()

Input parameters:
 - GameCenterPlatform Instance (GameCenterPlatform)
 - leaderboardID (String)
 - callback (Action`1)

Output parameters:
 - leaderboardID (String)
 - callback (Action<IScore[]>)
")]
	public class GameCenterPlatformLoadScoresDo : LogicBlock
	{

		public Variable GameCenterPlatformIn;
		[Parameter(VariableType.WriteOnly, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 
		public Variable leaderboardIDIn;
		public Variable leaderboardIDOut;
		public Variable callbackIn;
		public Variable callbackOut;
		public Variable result; 
		
		public override void OnInitializeDefaultData()
		{ 
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			GameCenterPlatform _GameCenterPlatform = GameCenterPlatformIn.Value as GameCenterPlatform; 
			// The object cast makes this a pure reference test, and as has already reduced a
			// wrongly typed input to null.
			if((object)_GameCenterPlatform == null)
			{ 
				errorMessage.Value = "GameCenterPlatform Instance is NULL"; 
				ActivateTrigger("Error"); 
				return; 
			}
			// Both arguments use reference casts: null passes through unchanged, while a wrongly
			// typed value throws and stops the block before any output is written or trigger
			// fired.
			_GameCenterPlatform.LoadScores((global::System.String) leaderboardIDIn.Value, (global::System.Action<global::UnityEngine.SocialPlatforms.IScore[]>) callbackIn.Value); 
			// The inputs are copied out only after LoadScores returns, so a throw in the call
			// leaves every output as it was.
			leaderboardIDOut.Value = leaderboardIDIn.Value; 
			callbackOut.Value = callbackIn.Value; 
			// result carries the platform instance rather than scores, which lets further platform
			// blocks chain on it.
			result.Value = _GameCenterPlatform; 
			ActivateTrigger();
		}
	}
}
