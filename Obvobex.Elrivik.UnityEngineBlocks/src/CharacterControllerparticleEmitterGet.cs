/*
 * Reads the particleEmitter reference of a CharacterController into particleemitterOut.
 * OnInitializeDefaultData registers the Exit and Error triggers. In sends a null, wrong-typed or
 * destroyed controller to Error with a message. Otherwise it writes the property and fires the
 * unnamed trigger. The class is marked Obsolete, which causes compiler warnings where it is
 * referenced.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Return particleEmitter (ParticleEmitter) property of CharacterController
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of CharacterController")]
	[VisualLogicBlock("particleEmitter", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get"), Obsolete()]
	public class CharacterControllerparticleEmitterGet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.ParticleEmitter ), Name = "particleEmitter")]
		public Variable particleemitterOut;	
			
					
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
			// Checked before the property read, so an invalid input never reaches
			// characterController.particleEmitter.
			if (characterController == null)
			{	
					errorMessage.Value = "CharacterController is NULL";
					ActivateTrigger("Error");
					return;
			}
			
			particleemitterOut.Value = characterController.particleEmitter;
			ActivateTrigger();
		}
	}
}
