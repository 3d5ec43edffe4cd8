/*
 * Assigns a new hideFlags value to a CharacterController and passes the controller on. In
 * validates the controller, unboxes hideFlagsIn as HideFlags, writes it, and then outputs the same
 * instance. OnInitializeDefaultData registers the Exit and Error triggers used on the two paths.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Sets hideFlags (HideFlags) property of CharacterController
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of CharacterController")]
	[VisualLogicBlock("hideFlags", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Set"), Obsolete()]
	public class CharacterControllerhideFlagsSet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable CharacterControllerOut;
					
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
			if (characterController == null)
			{	
					errorMessage.Value = "CharacterController is NULL";
					ActivateTrigger("Error");
					return;
			}
			
			// Unboxing requires the input to hold a compatible boxed value. Otherwise
			// InvalidCastException is thrown before CharacterControllerOut is written or any
			// trigger fires.
			characterController.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
			// The output is the same instance that was just modified, not a copy.
			CharacterControllerOut.Value = characterController;
			ActivateTrigger();
		}
	}
}
