/*
 * Constructs a new GameCenterPlatform on entry, puts it in result and fires the unnamed trigger.
 * The result can then feed the GameCenterPlatformIn input of the platform blocks. Any exception in
 * the try block is caught and replaced by the fixed text "Object creation error!" in errorMessage,
 * followed by Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	/// <summary>
	/// GameCenterPlatform Constructor
	/// 
	/// Output parameters:
	///  - result (Instance of GameCenterPlatform)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlockDescription(@"GameCenterPlatform Constructor

Output parameters:
 - result (Instance of GameCenterPlatform)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/GameCenterPlatform", ParentName="GameCenterPlatform Create")]
	public class GameCenterPlatformConstructor : LogicBlock
	{

		public Variable result;
		[Parameter(VariableType.WriteOnly, typeof(string), Name = "Error Message")]
		public Variable errorMessage; 
		
		public override void OnInitializeDefaultData()
		{ 
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			try 
			{  
				result.Value = new global::UnityEngine.SocialPlatforms.GameCenter.GameCenterPlatform();  
				// This call is inside the try, so an exception thrown by ActivateTrigger is also
				// caught and ends in the Error trigger.
				ActivateTrigger();
			}
			catch
			{
				// The exception itself is dropped, and only this fixed message is reported.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
