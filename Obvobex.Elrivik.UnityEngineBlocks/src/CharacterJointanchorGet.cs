/*
 * Reads the anchor of the CharacterJoint held in CharacterJointIn into anchorOut when In fires. If
 * there is no joint, it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return anchor (Vector3) property of CharacterJoint")]
	[VisualLogicBlock("anchor", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	public class CharacterJointanchorGet : LogicBlock
	{
		public Variable CharacterJointIn;

		
		
		public Variable anchorOut;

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
			// The as-cast turns a value of any other type into null, so that value also takes the
			// Error branch and anchorOut keeps its earlier value.
			if ((CharacterJointIn.Value as UnityEngine.CharacterJoint) != null)
			{
				UnityEngine.CharacterJoint input = (UnityEngine.CharacterJoint)CharacterJointIn.Value;
				
				// Vector3 is a struct, so the output holds a copy of the anchor.
				anchorOut.Value = input.anchor;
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
