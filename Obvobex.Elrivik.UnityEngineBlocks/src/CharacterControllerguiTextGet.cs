/*
 * Reads the guiText reference of a CharacterController into guitextOut. In first validates the
 * controller input and then either reports an error or writes the property.
 * OnInitializeDefaultData registers the two triggers that In fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Return guiText (GUIText) property of CharacterController
	[VisualLogicBlockDescription("Return guiText (GUIText) property of CharacterController")]
	[VisualLogicBlock("guiText", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get"), Obsolete()]
	public class CharacterControllerguiTextGet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GUIText ), Name = "guiText")]
		public Variable guitextOut;	
			
					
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
			// Catches null, non-CharacterController and destroyed inputs alike. Each sets
			// errorMessage before Error fires, so the message is ready when downstream blocks run.
			if (characterController == null)
			{	
					errorMessage.Value = "CharacterController is NULL";
					ActivateTrigger("Error");
					return;
			}
			
			guitextOut.Value = characterController.guiText;
			ActivateTrigger();
		}
	}
}
