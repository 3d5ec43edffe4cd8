/*
 * Writes the float from breakForceIn to the breakForce of the CharacterJoint in CharacterJointIn.
 * It then passes the joint on via CharacterJointOut and fires the success trigger, while a missing
 * joint leads to Error.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets breakForce (Single) property of CharacterJoint")]
	[VisualLogicBlock("breakForce", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
	public class CharacterJointbreakForceSet : LogicBlock
	{

		public Variable CharacterJointIn;

		public Variable breakForceIn;
		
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
				// The cast expects breakForceIn to carry a float such as 250f. If the cast fails,
				// the joint keeps its old breakForce and nothing is forwarded.
				input.breakForce = (float)breakForceIn.Value;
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
