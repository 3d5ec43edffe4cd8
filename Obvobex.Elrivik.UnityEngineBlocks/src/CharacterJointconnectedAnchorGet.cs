/*
 * Copies connectedAnchor, a Vector3, from the CharacterJoint in CharacterJointIn to
 * connectedanchorOut and fires the success trigger. Otherwise it fills errorMessage and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("connectedAnchor", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescription("Return connectedAnchor (Vector3) property of CharacterJoint")]
	public class CharacterJointconnectedAnchorGet : LogicBlock
	{
		public Variable CharacterJointIn;

		
		
		public Variable connectedanchorOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Null, a destroyed joint and a value of any other type all fail this test and share
			// one error message.
			if ((CharacterJointIn.Value as UnityEngine.CharacterJoint) != null)
			{
				UnityEngine.CharacterJoint input = (UnityEngine.CharacterJoint)CharacterJointIn.Value;
				
				// Vector3 is a struct, so the value is copied, and editing the output later does
				// not move the joint's connected anchor.
				connectedanchorOut.Value = input.connectedAnchor;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
