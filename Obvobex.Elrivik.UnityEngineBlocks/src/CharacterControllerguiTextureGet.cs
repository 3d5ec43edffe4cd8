/*
 * Reads the guiTexture reference of a CharacterController into guitextureOut. In validates the
 * input: a failure sets errorMessage and fires Error. On success the property is stored and the
 * unnamed trigger fires. Both triggers are registered in OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Return guiTexture (GUITexture) property of CharacterController
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of CharacterController")]
	[VisualLogicBlock("guiTexture", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get"), Obsolete()]
	public class CharacterControllerguiTextureGet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GUITexture ), Name = "guiTexture")]
		public Variable guitextureOut;	
			
					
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
			// Unity's overloaded == treats a destroyed controller as null, and "as" maps wrong
			// types to null. Both cases therefore exit here without touching the property.
			if (characterController == null)
			{	
					errorMessage.Value = "CharacterController is NULL";
					ActivateTrigger("Error");
					return;
			}
			
			guitextureOut.Value = characterController.guiTexture;
			ActivateTrigger();
		}
	}
}
