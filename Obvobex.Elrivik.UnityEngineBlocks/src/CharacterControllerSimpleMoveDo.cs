/*
 * Moves a character through a logic graph by calling CharacterController.SimpleMove.
 * OnInitializeDefaultData registers the TRUE and FALSE triggers. In casts the controller and speed
 * inputs, stores SimpleMove's boolean result, passes the speed through unchanged, and fires a
 * trigger based on that result.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Calls the <code>SimpleMove</code> method of <code>CharacterController</code>
	[VisualLogicBlockDescription("CharacterController.SimpleMove()\r\n\r\nInput parameters:\r\n - CharacterController Instance (CharacterController)\r\n - speed (Vector3)\r\n\r\nOutput parameters:\r\n - speed (Vector3)\r\n - result (Boolean)\r\n" )]
	[VisualLogicBlock("SimpleMove", "UnityEngine/CharacterController", ParentName="CharacterController Do")]
	public class CharacterControllerSimpleMoveDo : LogicBlock
	{
		public Variable CharacterControllerIn;
					
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
				
				
		// Parameter(s) used with method SimpleMove
		public Variable speedIn;
		public Variable speedOut;
		
				
		[Parameter(VariableType.Output, typeof(bool ), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger()]
		public void In()
		{
			UnityEngine.CharacterController characterController = (UnityEngine.CharacterController)CharacterControllerIn.Value;
			
			// SimpleMove takes a per-second velocity and returns whether the controller is
			// grounded afterwards. That bool is boxed into result, and the branch below reads it
			// back.
			result.Value = characterController.SimpleMove((UnityEngine.Vector3)speedIn.Value);
			// speedOut receives the same boxed Vector3 that came in. SimpleMove does not alter it.
			speedOut.Value = speedIn.Value;
			
			if ((bool)result.Value)
			{
				ActivateTrigger();
				return;
			}
			
			// Reached only when SimpleMove returned false, because the true branch returns early.
			ActivateTrigger("FALSE");
					
		}
	}
}
