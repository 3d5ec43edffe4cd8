/*
 * Reads the networkView reference of a CharacterController into networkviewOut. In validates the
 * input. An invalid controller sets errorMessage and fires Error. A valid one has the property
 * stored and fires the unnamed trigger. Both triggers are registered in OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Return networkView (NetworkView) property of CharacterController
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of CharacterController")]
	[VisualLogicBlock("networkView", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get"), Obsolete()]
	public class CharacterControllernetworkViewGet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.NetworkView ), Name = "networkView")]
		public Variable networkviewOut;	
			
					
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
			// "as" gives null for wrong types, and Unity's == gives true for destroyed components.
			// Either way the method reports an error and returns.
			if (characterController == null)
			{	
					errorMessage.Value = "CharacterController is NULL";
					ActivateTrigger("Error");
					return;
			}
			
			networkviewOut.Value = characterController.networkView;
			ActivateTrigger();
		}
	}
}
