/*
 * Reads attachedRigidbody from the CharacterController on CharacterControllerIn into
 * attachedrigidbodyOut and fires the exit trigger; a missing or wrong-typed input sets
 * errorMessage and fires "Error".
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of CharacterController")]
	[VisualLogicBlock("attachedRigidbody", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
	public class CharacterControllerattachedRigidbodyGet : LogicBlock {
		
		
		public Variable CharacterControllerIn;
		
		[Parameter(VariableType.Out, typeof(Rigidbody), Name="attachedRigidbody")]
		public Variable attachedrigidbodyOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			// Registers both triggers by name; In fires one of them per call, never both.
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			CharacterController char_controller;
			
			// Can `char_controller` be connected
			char_controller = CharacterControllerIn.Value as CharacterController;
			// Only the controller is checked: a controller with no Rigidbody still takes this
			// branch, and the output then holds null rather than raising "Error".
			if ((char_controller != null)) {
				attachedrigidbodyOut.Value = char_controller.attachedRigidbody;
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
