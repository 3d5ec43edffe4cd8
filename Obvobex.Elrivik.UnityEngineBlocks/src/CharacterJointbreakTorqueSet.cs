/*
 * Applies the float in breakTorqueIn as the breakTorque of the CharacterJoint in CharacterJointIn.
 * It then forwards that joint through CharacterJointOut and fires the success trigger, or reports
 * an error if there is no joint.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets breakTorque (Single) property of CharacterJoint")]
	[VisualLogicBlock("breakTorque", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
	public class CharacterJointbreakTorqueSet : LogicBlock
	{

		public Variable CharacterJointIn;

		public Variable breakTorqueIn;
		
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
				UnityEngine.CharacterJoint input = (UnityEngine.CharacterJoint)CharacterJointIn.Value;
				// The cast expects a float. A failed cast leaves the joint, CharacterJointOut and
				// the triggers untouched.
				input.breakTorque = (float)breakTorqueIn.Value;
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
