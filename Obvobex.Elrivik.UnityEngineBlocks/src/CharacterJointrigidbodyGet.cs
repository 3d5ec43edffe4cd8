/*
 * Returns the rigidbody property of the CharacterJoint in CharacterJointIn through rigidbodyOut.
 * If no joint is supplied, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of CharacterJoint")]
	public class CharacterJointrigidbodyGet : LogicBlock
	{
		public Variable CharacterJointIn;

		
		/// <summary>
		/// Declares rigidbodyOut as a Rigidbody-typed output named rigidbody.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		
		public Variable rigidbodyOut;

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
				
				// The result is not checked, so the success trigger fires even when rigidbodyOut
				// ends up null.
				rigidbodyOut.Value = input.rigidbody;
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
