/*
 * Reads the particleSystem reference of a CharacterController into particlesystemOut. In validates
 * the input first. A failure sets errorMessage and fires the Error trigger, while success stores
 * the property and fires the unnamed trigger. Both triggers are registered by
 * OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Return particleSystem (ParticleSystem) property of CharacterController
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of CharacterController")]
	[VisualLogicBlock("particleSystem", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get")]
	public class CharacterControllerparticleSystemGet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.ParticleSystem ), Name = "particleSystem")]
		public Variable particlesystemOut;	
			
					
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
			// Covers a null input, a non-CharacterController value turned into null by "as", and a
			// destroyed component under Unity's == override.
			if (characterController == null)
			{	
					errorMessage.Value = "CharacterController is NULL";
					ActivateTrigger("Error");
					return;
			}
			
			particlesystemOut.Value = characterController.particleSystem;
			ActivateTrigger();
		}
	}
}
