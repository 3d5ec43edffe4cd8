/*
 * Renames a CharacterController and outputs the same controller. In validates the controller
 * input, casts nameIn to String, and assigns it. Because name on a component belongs to its
 * GameObject, the object itself is renamed. OnInitializeDefaultData registers the two triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Sets name (String) property of CharacterController
	[VisualLogicBlockDescription("Sets name (String) property of CharacterController")]
	[VisualLogicBlock("name", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Set"), Obsolete()]
	public class CharacterControllernameSet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Input, typeof(String ), Name = "name")]
		public Variable nameIn;
		public Variable CharacterControllerOut;
					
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
			if (characterController == null)
			{	
					errorMessage.Value = "CharacterController is NULL";
					ActivateTrigger("Error");
					return;
			}
			
			// The cast passes a null value through as null. A non-string value throws
			// InvalidCastException, so the output and trigger are skipped.
			characterController.name = (System.String)nameIn.Value;
			CharacterControllerOut.Value = characterController;
			ActivateTrigger();
		}
	}
}
