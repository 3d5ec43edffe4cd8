/*
 * Calls ShowLeaderboardUI on the GameCenterPlatform held in GameCenterPlatformIn, then passes that
 * platform on through result and fires the unnamed trigger. The call has no arguments and no
 * return value, so result just forwards the instance for chaining. A null or
 * non-GameCenterPlatform input writes "GameCenterPlatform Instance is NULL" to errorMessage and
 * fires Error, skipping the call.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// GameCenterPlatform.ShowLeaderboardUI()
	/// 
	/// Input parameters:
	///  - GameCenterPlatform Instance (GameCenterPlatform)
	/// 
	/// </summary>
	[VisualLogicBlock("ShowLeaderboardUI", "UnityEngine/GameCenterPlatform", ParentName="[Inherited] GameCenterPlatform Do")]
	[VisualLogicBlockDescription(@"GameCenterPlatform.ShowLeaderboardUI()

Input parameters:
 - GameCenterPlatform Instance (GameCenterPlatform)

")]
	public class GameCenterPlatformShowLeaderboardUIDo1 : LogicBlock
	{

		public Variable GameCenterPlatformIn;
		[Parameter(VariableType.WriteOnly, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 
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
			// The object cast keeps this a reference comparison, and as has already mapped a
			// wrongly typed input to null.
			if((object)_GameCenterPlatform == null)
			{ 
				errorMessage.Value = "GameCenterPlatform Instance is NULL"; 
				ActivateTrigger("Error"); 
				return; 
			}
			// This call is not wrapped in try, so an exception from it fires no trigger and result
			// keeps its old value.
			_GameCenterPlatform.ShowLeaderboardUI(); 
			// result is written only once ShowLeaderboardUI has returned.
			result.Value = _GameCenterPlatform; 
			ActivateTrigger();
		}
	}
}
