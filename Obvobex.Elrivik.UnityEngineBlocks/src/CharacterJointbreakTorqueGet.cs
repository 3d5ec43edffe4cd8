/*
 * Fetches breakTorque, a float, from the CharacterJoint in CharacterJointIn and places it in
 * breaktorqueOut. If the input holds no CharacterJoint, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("breakTorque", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescription("Return breakTorque (Single) property of CharacterJoint")]
	public class CharacterJointbreakTorqueGet : LogicBlock
	{
		public Variable CharacterJointIn;

		
		
		public Variable breaktorqueOut;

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
			// A destroyed joint compares equal to null through Unity's overloaded operator, so it
			// takes the Error branch as well.
			if ((CharacterJointIn.Value as UnityEngine.CharacterJoint) != null)
			{
				UnityEngine.CharacterJoint input = (UnityEngine.CharacterJoint)CharacterJointIn.Value;
				
				breaktorqueOut.Value = input.breakTorque;
				ActivateTrigger();
			}
			else
			{
				// breaktorqueOut is not written on this path and keeps its earlier value.
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
