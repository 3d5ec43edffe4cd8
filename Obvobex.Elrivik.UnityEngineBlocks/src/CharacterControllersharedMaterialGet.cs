/*
 * Reads sharedMaterial from the CharacterController on CharacterControllerIn into
 * sharedmaterialOut and fires the exit trigger, or sets errorMessage and fires "Error" when no
 * controller arrives.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of CharacterController")]
	[VisualLogicBlock("sharedMaterial", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
	public class CharacterControllersharedMaterialGet : LogicBlock {
		
		
		public Variable CharacterControllerIn;
		
		[Parameter(VariableType.Out, typeof(PhysicMaterial), Name="sharedMaterial")]
		public Variable sharedmaterialOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData() {
			// In fires exactly one of the two triggers registered here on each call.
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			CharacterController char_controller;
			
			// Can `char_controller` be connected
			char_controller = CharacterControllerIn.Value as CharacterController;
			if ((char_controller != null)) {
				// Unlike material, sharedMaterial returns the asset itself without making an
				// instance, so changes to it reach every collider that uses it.
				sharedmaterialOut.Value = char_controller.sharedMaterial;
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
