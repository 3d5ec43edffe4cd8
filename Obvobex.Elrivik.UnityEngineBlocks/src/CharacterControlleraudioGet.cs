/*
 * Reads the audio component reference of a CharacterController into a block output.
 * OnInitializeDefaultData registers the Exit and Error triggers. In validates the input and then
 * either reports an error or writes audioOut and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Return audio (AudioSource) property of CharacterController
	[VisualLogicBlockDescription("Return audio (AudioSource) property of CharacterController")]
	[VisualLogicBlock("audio", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get"), Obsolete()]
	public class CharacterControlleraudioGet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.AudioSource ), Name = "audio")]
		public Variable audioOut;	
			
					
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
			// "as" yields null for a null or non-CharacterController input. Unity's overloaded ==
			// also treats a destroyed component as null, so all three cases take the Error route.
			if (characterController == null)
			{	
					errorMessage.Value = "CharacterController is NULL";
					ActivateTrigger("Error");
					return;
			}
			
			audioOut.Value = characterController.audio;
			ActivateTrigger();
		}
	}
}
