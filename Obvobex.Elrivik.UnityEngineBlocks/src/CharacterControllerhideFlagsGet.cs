/*
 * Copies the hideFlags enum of a CharacterController into hideflagsOut. In guards against an
 * unusable controller by setting errorMessage and firing Error. Otherwise it writes the value and
 * fires the unnamed trigger. The triggers come from OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Return hideFlags (HideFlags) property of CharacterController
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of CharacterController")]
	[VisualLogicBlock("hideFlags", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get"), Obsolete()]
	public class CharacterControllerhideFlagsGet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.HideFlags ), Name = "hideFlags")]
		public Variable hideflagsOut;	
			
					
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
			
			// HideFlags is a flags enum, so the combined bits are stored as one boxed enum value.
			hideflagsOut.Value = characterController.hideFlags;
			ActivateTrigger();
		}
	}
}
