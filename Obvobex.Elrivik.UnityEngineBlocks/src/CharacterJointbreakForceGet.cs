/*
 * Reads breakForce, a float, from the CharacterJoint in CharacterJointIn into breakforceOut on
 * success. A missing joint routes to the Error trigger with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("breakForce", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescription("Return breakForce (Single) property of CharacterJoint")]
	public class CharacterJointbreakForceGet : LogicBlock
	{
		public Variable CharacterJointIn;

		
		
		public Variable breakforceOut;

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
			if ((CharacterJointIn.Value as UnityEngine.CharacterJoint) != null)
			{
				UnityEngine.CharacterJoint input = (UnityEngine.CharacterJoint)CharacterJointIn.Value;
				
				// The value is read at the moment In runs. Later changes on the joint do not reach
				// breakforceOut until In fires again.
				breakforceOut.Value = input.breakForce;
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
