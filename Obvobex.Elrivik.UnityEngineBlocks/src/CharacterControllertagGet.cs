/*
 * Outputs the tag of a CharacterController, which on a component is its GameObject's tag. In
 * reports a missing controller through errorMessage and the Error trigger. Otherwise it stores the
 * tag string and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Return tag (String) property of CharacterController
	[VisualLogicBlockDescription("Return tag (String) property of CharacterController")]
	[VisualLogicBlock("tag", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get"), Obsolete()]
	public class CharacterControllertagGet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Output, typeof(String ), Name = "tag")]
		public Variable tagOut;	
			
					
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
			// Null, wrong-typed and destroyed inputs all return here with Error.
			if (characterController == null)
			{	
					errorMessage.Value = "CharacterController is NULL";
					ActivateTrigger("Error");
					return;
			}
			
			tagOut.Value = characterController.tag;
			ActivateTrigger();
		}
	}
}
