/*
 * Returns the transform of the CharacterJoint in CharacterJointIn through transformOut and fires
 * the success trigger. When the input holds no CharacterJoint, it writes an error message and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete marking produces compiler warnings at references to this class, but it does not
	/// stop the block from running.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("transform", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of CharacterJoint")]
	public class CharacterJointtransformGet : LogicBlock
	{
		public Variable CharacterJointIn;

		
		/// <summary>
		/// Declares transformOut as a Transform-typed output labelled transform.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name = "transform")]
		
		public Variable transformOut;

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
				
				transformOut.Value = input.transform;
				ActivateTrigger();
			}
			else
			{
				// transformOut is not written on this path and keeps its earlier value.
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
