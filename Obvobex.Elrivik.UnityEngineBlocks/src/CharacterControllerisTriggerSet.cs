/*
 * Assigns the boolean from isTriggerIn to the isTrigger property of the CharacterController given
 * on CharacterControllerIn, forwards that controller on CharacterControllerOut and fires the exit
 * trigger; without a controller, errorMessage is set and "Error" fires.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	
	[VisualLogicBlockDescription("Sets isTrigger (Boolean) property of CharacterController")]
	[VisualLogicBlock("isTrigger", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Set")]
	public class CharacterControllerisTriggerSet : LogicBlock {
		
		
		public Variable CharacterControllerIn;
		
		[Parameter(VariableType.In, typeof(bool), Name="isTrigger")]
		public Variable isTriggerIn;
		
		public Variable CharacterControllerOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			CharacterController char_controller;
			
			// Can `char_controller` be connected
			char_controller = CharacterControllerIn.Value as CharacterController;
			if ((char_controller != null)) {
				// This unboxing cast throws when isTriggerIn holds null or a non-bool, leaving the
				// controller unchanged and CharacterControllerOut untouched.
				char_controller.isTrigger = (bool)isTriggerIn.Value;
				// Forwarding the controller lets a chained block keep working on it.
				CharacterControllerOut.Value = char_controller;
				// Activate block exit action
				ActivateTrigger();
			}
			else {
				errorMessage.Value = "CharacterController is NULL";
				// Activate block error action
				ActivateTrigger("Error");
				return ;
			}
		}
	}
}
