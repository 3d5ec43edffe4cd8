/*
 * Reads the collider reference of a CharacterController into colliderOut. In validates the input.
 * It then either sets errorMessage and fires the Error trigger, or stores the property and fires
 * the unnamed trigger. The class carries Obsolete, so code that references it gets a compiler
 * warning.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Return collider (Collider) property of CharacterController
	[VisualLogicBlockDescription("Return collider (Collider) property of CharacterController")]
	[VisualLogicBlock("collider", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get"), Obsolete()]
	public class CharacterControllercolliderGet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Collider ), Name = "collider")]
		public Variable colliderOut;	
			
					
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
			// Unity's == override counts destroyed components as null. So stale references are
			// reported here rather than failing on the property read.
			if (characterController == null)
			{	
					errorMessage.Value = "CharacterController is NULL";
					ActivateTrigger("Error");
					return;
			}
			
			colliderOut.Value = characterController.collider;
			ActivateTrigger();
		}
	}
}
