/*
 * Creates a new FlashPlayer on entry, stores it in result and fires the unnamed trigger. Any
 * exception raised inside the try block is swallowed. In its place errorMessage gets the fixed
 * text "Object creation error!" and the Error trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.Flash;
using Event = UnityEngine.Event;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	/// <summary>
	/// FlashPlayer Constructor
	/// 
	/// Output parameters:
	///  - result (Instance of FlashPlayer)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlockDescription(@"FlashPlayer Constructor

Output parameters:
 - result (Instance of FlashPlayer)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/FlashPlayer", ParentName="FlashPlayer Create")]
	public class FlashPlayerConstructor : LogicBlock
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
				result.Value = new global::UnityEngine.Flash.FlashPlayer();  
				// This call sits inside the try, so an exception thrown by ActivateTrigger itself
				// is also caught and reported as a creation error.
				ActivateTrigger();
			}
			catch
			{
				// The caught exception is discarded, so its type and message never reach
				// errorMessage.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
