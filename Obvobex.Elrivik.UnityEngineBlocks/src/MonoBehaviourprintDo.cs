using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// print is static, so there is no MonoBehaviour input; the message goes through unchanged.
	/// </summary>
	[VisualLogicBlock("print", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")]
	[VisualLogicBlockDescription(@"MonoBehaviour.print()

Input parameters:
 - message (Object)

Output parameters:
 - message (System.Object)
")]
	public class MonoBehaviourprintDo : LogicBlock
	{
		
		// Input variables
		public Variable messageIn;
		
		// Output variables
		public Variable messageOut;
		
		public override void OnInitializeDefaultData ()
		{
			// Only one exit, because printing has no outcome to branch on.
			RegisterOutputTrigger("Exit");
		}
		
		#region Entry triggers

		[EntryTrigger]
		public void In()
		{
			// Read all variables
			var message = messageIn.Value;
		
			// Calculation
			UnityEngine.MonoBehaviour.print( message );
		
			// Write all variables
			messageOut.Value = message;
		
			// Activate the Output Trigger
			ActivateTrigger();
			// Custom triggers fire after the main trigger, and only because GetUseCustomTriggers
			// returns true.
			ActivateCustomTriggers ();
		}
		
		/// <summary>
		/// Override this method and return TRUE for the Custom Triggers to activate.
		/// </summary>
		public override Boolean GetUseCustomTriggers()
		{
			return true;
		}
		
		#endregion Entry triggers
		
		// Custom implementation/attribute fields start
		// Custom implementation/attribute fields stop		
	}
}
