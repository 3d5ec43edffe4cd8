/*
 * Assigns the PhysicMaterial from materialIn to the material property of the CharacterController
 * on CharacterControllerIn, forwards the controller on CharacterControllerOut and fires the exit
 * trigger; with no controller it sets errorMessage and fires "Error".
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("Sets material (PhysicMaterial) property of CharacterController")]
	[VisualLogicBlock("material", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Set")]
	public class CharacterControllermaterialSet : LogicBlock {
		
		
		public Variable CharacterControllerIn;
		
		[Parameter(VariableType.In, typeof(PhysicMaterial), Name="material")]
		public Variable materialIn;
		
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
				// The explicit cast lets null through, so a null material is assigned as is, while
				// a non-null value of another type throws InvalidCastException before any trigger
				// fires.
				char_controller.material = (PhysicMaterial)materialIn.Value;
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
