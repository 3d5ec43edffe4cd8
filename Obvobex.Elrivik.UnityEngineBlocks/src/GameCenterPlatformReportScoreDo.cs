/*
 * Reports the score in scoreIn to the board named in boardIn through ReportScore on the
 * GameCenterPlatform from GameCenterPlatformIn, passing callbackIn as the callback. It then echoes
 * score, board and callback to their Out variables, puts the platform in result and fires the
 * unnamed trigger. The success flag reaches only the callback. A null or non-GameCenterPlatform
 * input sets errorMessage and fires Error without reporting.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	/// <summary>
	/// GameCenterPlatform.ReportScore()
	/// 
	/// Input parameters:
	///  - GameCenterPlatform Instance (GameCenterPlatform)
	///  - score (Int64)
	///  - board (String)
	///  - callback (Action`1)
	/// 
	/// Output parameters:
	///  - score (Int64)
	///  - board (String)
	///  - callback (Action<Boolean>)
	/// </summary>
	[VisualLogicBlock("ReportScore", "UnityEngine/GameCenterPlatform", ParentName="[Inherited] GameCenterPlatform Do")]
	[VisualLogicBlockDescription(@"GameCenterPlatform.ReportScore()

Input parameters:
 - GameCenterPlatform Instance (GameCenterPlatform)
 - score (Int64)
 - board (String)
 - callback (Action`1)

Output parameters:
 - score (Int64)
 - board (String)
 - callback (Action<Boolean>)
")]
	public class GameCenterPlatformReportScoreDo : LogicBlock
	{

		public Variable GameCenterPlatformIn;
		[Parameter(VariableType.WriteOnly, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 
		public Variable scoreIn;
		public Variable scoreOut;
		public Variable boardIn;
		public Variable boardOut;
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
			// as has already mapped a non-GameCenterPlatform to null, so both bad inputs take this
			// branch.
			if((object)_GameCenterPlatform == null)
			{ 
				errorMessage.Value = "GameCenterPlatform Instance is NULL"; 
				ActivateTrigger("Error"); 
				return; 
			}
			// scoreIn must hold exactly a boxed Int64: a boxed 100L unboxes, but a boxed int 100
			// or null throws InvalidCastException or NullReferenceException here. The board and
			// callback use reference casts that let null through.
			_GameCenterPlatform.ReportScore((global::System.Int64) scoreIn.Value, (global::System.String) boardIn.Value, (global::System.Action<global::System.Boolean>) callbackIn.Value); 
			// The inputs are echoed only after ReportScore returns, so a throw from the call or a
			// cast leaves all outputs unchanged and fires no trigger.
			scoreOut.Value = scoreIn.Value; 
			boardOut.Value = boardIn.Value; 
			callbackOut.Value = callbackIn.Value; 
			// result is the platform instance, so later blocks can keep working with it.
			result.Value = _GameCenterPlatform; 
			ActivateTrigger();
		} 
	}
}
