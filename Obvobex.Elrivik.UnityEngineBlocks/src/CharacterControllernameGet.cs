/*
 * Outputs the name of a CharacterController. On a component this is the name of its GameObject. In
 * checks the input, reports a missing controller through errorMessage and the Error trigger, and
 * otherwise stores the name and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Return name (String) property of CharacterController
	[VisualLogicBlockDescription("Return name (String) property of CharacterController")]
	[VisualLogicBlock("name", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get"), Obsolete()]
	public class CharacterControllernameGet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Output, typeof(String ), Name = "name")]
		public Variable nameOut;	
			
					
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
			
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			UnityEngine.CharacterController characterController = CharacterControllerIn.Value as UnityEngine.CharacterController;
			// A null, non-controller or destroyed input ends here with the Error trigger.
			if (characterController == null)
			{	
					errorMessage.Value = "CharacterController is NULL";
					ActivateTrigger("Error");
					return;
			}
			
			nameOut.Value = characterController.name;
			ActivateTrigger();
		}
	}
}
