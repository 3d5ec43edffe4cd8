/*
 * Reads rigidbody2D from the CharacterController on CharacterControllerIn into rigidbody2dOut and
 * fires the exit trigger; with no controller it sets errorMessage and fires "Error".
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of CharacterController")]
	[VisualLogicBlock("rigidbody2D", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
	public class CharacterControllerrigidbody2DGet : LogicBlock {
		
		
		public Variable CharacterControllerIn;
		
		[Parameter(VariableType.Out, typeof(Rigidbody2D), Name="rigidbody2D")]
		public Variable rigidbody2dOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			// "Error" is registered here under the exact name In activates on failure.
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			CharacterController char_controller;
			
			// Can `char_controller` be connected
			char_controller = CharacterControllerIn.Value as CharacterController;
			// Only the controller input decides the branch; whatever rigidbody2D returns is passed
			// on and the exit trigger still fires.
			if ((char_controller != null)) {
				rigidbody2dOut.Value = char_controller.rigidbody2D;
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
