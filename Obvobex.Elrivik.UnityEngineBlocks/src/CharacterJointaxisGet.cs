/*
 * Copies the axis vector of the CharacterJoint in CharacterJointIn into axisOut and fires the
 * success trigger. If no joint was given, it reports that instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("axis", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescription("Return axis (Vector3) property of CharacterJoint")]
	public class CharacterJointaxisGet : LogicBlock
	{
		public Variable CharacterJointIn;

		
		
		public Variable axisOut;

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
			// Null, or any value that is not a CharacterJoint, yields null from the as-cast and so
			// takes the Error branch.
			if ((CharacterJointIn.Value as UnityEngine.CharacterJoint) != null)
			{
				UnityEngine.CharacterJoint input = (UnityEngine.CharacterJoint)CharacterJointIn.Value;
				
				axisOut.Value = input.axis;
				ActivateTrigger();
			}
			else
			{
				// errorMessage is only written here, so a later successful run does not clear it.
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
