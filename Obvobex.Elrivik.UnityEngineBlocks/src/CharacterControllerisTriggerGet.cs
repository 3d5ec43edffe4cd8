/*
 * Reads isTrigger from the CharacterController on CharacterControllerIn into istriggerOut and
 * fires the exit trigger; a missing input, or one of another type, sets errorMessage and fires
 * "Error".
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	
	[VisualLogicBlockDescription("Return isTrigger (Boolean) property of CharacterController")]
	[VisualLogicBlock("isTrigger", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
	public class CharacterControllerisTriggerGet : LogicBlock {
		
		
		public Variable CharacterControllerIn;
		
		[Parameter(VariableType.Out, typeof(bool), Name="isTrigger")]
		public Variable istriggerOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			// The trigger names registered here are the ones In activates.
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			CharacterController char_controller;
			
			// Can `char_controller` be connected
			char_controller = CharacterControllerIn.Value as CharacterController;
			// The test goes through UnityEngine.Object's == overload, so a destroyed controller is
			// also sent down the error branch rather than read.
			if ((char_controller != null)) {
				istriggerOut.Value = char_controller.isTrigger;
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
