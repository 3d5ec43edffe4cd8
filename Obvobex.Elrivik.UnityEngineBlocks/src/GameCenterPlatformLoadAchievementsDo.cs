/*
 * Hands the callback in callbackIn to LoadAchievements on the GameCenterPlatform from
 * GameCenterPlatformIn. It then copies callbackIn to callbackOut, puts the platform into result
 * and fires the unnamed trigger. The loaded achievements go only to the callback, and none of the
 * outputs holds them. A null or non-GameCenterPlatform input sets errorMessage, fires Error and
 * skips the call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	/// <summary>
	/// GameCenterPlatform.LoadAchievements()
	/// 
	/// Input parameters:
	///  - GameCenterPlatform Instance (GameCenterPlatform)
	///  - callback (Action`1)
	/// 
	/// Output parameters:
	///  - callback (Action<IAchievement[]>)
	/// </summary>
	[VisualLogicBlock("LoadAchievements", "UnityEngine/GameCenterPlatform", ParentName="[Inherited] GameCenterPlatform Do")]
	[VisualLogicBlockDescription(@"GameCenterPlatform.LoadAchievements()

Input parameters:
 - GameCenterPlatform Instance (GameCenterPlatform)
 - callback (Action`1)

Output parameters:
 - callback (Action<IAchievement[]>)
")]
	public class GameCenterPlatformLoadAchievementsDo : LogicBlock
	{

		public Variable GameCenterPlatformIn;
		[Parameter(VariableType.WriteOnly, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 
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
			if((object)_GameCenterPlatform == null)
			{ 
				errorMessage.Value = "GameCenterPlatform Instance is NULL"; 
				ActivateTrigger("Error"); 
				return; 
			}
			// This is a reference cast: a null callback passes through to LoadAchievements, while
			// a value of any other type throws here and no trigger fires.
			_GameCenterPlatform.LoadAchievements((global::System.Action<global::UnityEngine.SocialPlatforms.IAchievement[]>) callbackIn.Value); 
			// The outputs are written only after LoadAchievements returns, echoing the inputs so
			// later blocks can reuse them.
			callbackOut.Value = callbackIn.Value; 
			// result is the platform itself, so another GameCenterPlatform block can be chained
			// after this one.
			result.Value = _GameCenterPlatform; 
			ActivateTrigger();
		}
	}
}
