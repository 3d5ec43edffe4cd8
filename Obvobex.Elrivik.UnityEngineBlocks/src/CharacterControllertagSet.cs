/*
 * Sets the tag of a CharacterController, which changes its GameObject's tag, and passes the
 * controller on. In validates the controller, casts tagIn to String and assigns it.
 * OnInitializeDefaultData registers the Exit and Error triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Sets tag (String) property of CharacterController
	[VisualLogicBlockDescription("Sets tag (String) property of CharacterController")]
	[VisualLogicBlock("tag", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Set"), Obsolete()]
	public class CharacterControllertagSet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Input, typeof(String ), Name = "tag")]
		public Variable tagIn;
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
			
			// Unity throws if the tag is not defined in the project's tag list. A non-string input
			// throws InvalidCastException. In either case CharacterControllerOut is left unwritten
			// and no trigger fires.
			characterController.tag = (System.String)tagIn.Value;
			CharacterControllerOut.Value = characterController;
			ActivateTrigger();
		}
	}
}
