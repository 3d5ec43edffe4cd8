/*
 * Outputs the GameObject that a CharacterController is attached to. OnInitializeDefaultData
 * registers the Exit and Error triggers. In routes a null, wrong-typed or destroyed input to Error
 * with a message. A valid controller has its gameObject written to gameobjectOut, and the unnamed
 * trigger then fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Return gameObject (GameObject) property of CharacterController
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of CharacterController")]
	[VisualLogicBlock("gameObject", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get"), Obsolete()]
	public class CharacterControllergameObjectGet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GameObject ), Name = "gameObject")]
		public Variable gameobjectOut;	
			
					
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
			// The "as" cast turns a value of the wrong type into null. This check therefore covers
			// both a wrong type and an empty input.
			if (characterController == null)
			{	
					errorMessage.Value = "CharacterController is NULL";
					ActivateTrigger("Error");
					return;
			}
			
			gameobjectOut.Value = characterController.gameObject;
			ActivateTrigger();
		}
	}
}
