/*
 * Reads the hingeJoint reference of a CharacterController into hingejointOut. In routes a null,
 * wrong-typed or destroyed controller to the Error trigger with a message. A valid controller has
 * its property stored, and the unnamed trigger then fires. OnInitializeDefaultData registers Exit
 * and Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Return hingeJoint (HingeJoint) property of CharacterController
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of CharacterController")]
	[VisualLogicBlock("hingeJoint", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Get"), Obsolete()]
	public class CharacterControllerhingeJointGet : LogicBlock
	{


		
		public Variable CharacterControllerIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.HingeJoint ), Name = "hingeJoint")]
		public Variable hingejointOut;	
			
					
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
			// Both "as" and Unity's == override feed this test, so all invalid inputs are reported
			// here instead of throwing on the property access.
			if (characterController == null)
			{	
					errorMessage.Value = "CharacterController is NULL";
					ActivateTrigger("Error");
					return;
			}
			
			hingejointOut.Value = characterController.hingeJoint;
			ActivateTrigger();
		}
	}
}
