/*
 * Copies the bounds of the CharacterController given on CharacterControllerIn into boundsOut and
 * fires the exit trigger, or reports "CharacterController is NULL" through errorMessage and the
 * "Error" trigger.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("Return bounds (Bounds) property of CharacterController")]
	[VisualLogicBlock("bounds", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
	public class CharacterControllerboundsGet : LogicBlock {
		
		
		public Variable CharacterControllerIn;
		
		public Variable boundsOut;
		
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
			// The comparison uses UnityEngine.Object's equality, so a controller whose object has
			// been destroyed also counts as null and takes the error branch.
			if ((char_controller != null)) {
				boundsOut.Value = char_controller.bounds;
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
