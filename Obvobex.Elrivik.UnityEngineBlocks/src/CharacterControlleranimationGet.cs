/*
 * Reads the animation property from the CharacterController wired to CharacterControllerIn, writes
 * it to animationOut and leaves by the exit trigger, or, with no usable controller, sets
 * errorMessage and leaves by "Error". The class is marked [Obsolete].
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks {
	
	[VisualLogicBlockDescription("Return animation (Animation) property of CharacterController")]
	[VisualLogicBlock("animation", "UnityEngine/CharacterController", ParentName="[Inherited] CharacterController Get")]
	[Obsolete]
	public class CharacterControlleranimationGet : LogicBlock {
		
		
		public Variable CharacterControllerIn;
		
		[Parameter(VariableType.Out, typeof(Animation), Name="animation")]
		public Variable animationOut;
		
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
			// The as cast gives null for a missing value and for any value that is not a
			// CharacterController, so both go to the error branch.
			if ((char_controller != null)) {
				animationOut.Value = char_controller.animation;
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
