/*
 * Calls CreateAchievement on the GameCenterPlatform held in GameCenterPlatformIn, stores what it
 * returns in result and fires the unnamed trigger. If the input is null or not a
 * GameCenterPlatform, errorMessage reads "GameCenterPlatform Instance is NULL", Error fires and
 * CreateAchievement is never called. The platform instance is not passed on; result holds only the
 * returned achievement.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// GameCenterPlatform.CreateAchievement()
	/// 
	/// Input parameters:
	///  - GameCenterPlatform Instance (GameCenterPlatform)
	/// 
	/// Output parameters:
	///  - result (IAchievement)
	/// </summary>
	[VisualLogicBlock("CreateAchievement", "UnityEngine/GameCenterPlatform", ParentName="[Inherited] GameCenterPlatform Do")]
	[VisualLogicBlockDescription(@"GameCenterPlatform.CreateAchievement()

Input parameters:
 - GameCenterPlatform Instance (GameCenterPlatform)

Output parameters:
 - result (IAchievement)
")]
	public class GameCenterPlatformCreateAchievementDo : LogicBlock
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
			// as has already turned a wrongly typed input into null, and the object cast keeps
			// this a reference test, so both cases land here.
			if((object)_GameCenterPlatform == null)
			{ 
				errorMessage.Value = "GameCenterPlatform Instance is NULL"; 
				ActivateTrigger("Error"); 
				return; 
			}
			// This call is not wrapped in try, so an exception from it leaves result unchanged and
			// fires neither trigger.
			result.Value = _GameCenterPlatform.CreateAchievement(); 
			ActivateTrigger();
		}
	}
}
