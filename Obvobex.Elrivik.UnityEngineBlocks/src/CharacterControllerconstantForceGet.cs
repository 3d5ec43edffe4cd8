/*
 * Reads constantForce from the CharacterController wired to CharacterControllerIn into
 * constantforceOut and fires the exit trigger; with no controller it sets errorMessage and fires
 * "Error". Marked [Obsolete].
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of CharacterController")]
	[VisualLogicBlock("constantForce", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
	[Obsolete]
	public class CharacterControllerconstantForceGet : LogicBlock {
		
		
		public Variable CharacterControllerIn;
		
		[Parameter(VariableType.Out, typeof(ConstantForce), Name="constantForce")]
		public Variable constantforceOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			// "Exit" and "Error" are registered here by name; In activates "Error" by that exact
			// string.
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			CharacterController char_controller;
			
			// Can `char_controller` be connected
			char_controller = CharacterControllerIn.Value as CharacterController;
			// A value of another type fails the as cast and is reported with the same NULL
			// message.
			if ((char_controller != null)) {
				constantforceOut.Value = char_controller.constantForce;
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
