/*
 * Assigns the Vector3 from axisIn to the axis of the CharacterJoint in CharacterJointIn. It then
 * hands the same joint to CharacterJointOut before firing the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets axis (Vector3) property of CharacterJoint")]
	[VisualLogicBlock("axis", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
	public class CharacterJointaxisSet : LogicBlock
	{

		public Variable CharacterJointIn;

		public Variable axisIn;
		
		public Variable CharacterJointOut;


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
				// The as-check above guarantees that this direct cast succeeds on the same object.
				UnityEngine.CharacterJoint input = (UnityEngine.CharacterJoint)CharacterJointIn.Value;
				input.axis = (UnityEngine.Vector3)axisIn.Value;
				// Blocks that read CharacterJointOut see the joint with the new axis already
				// applied.
				CharacterJointOut.Value = input;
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
