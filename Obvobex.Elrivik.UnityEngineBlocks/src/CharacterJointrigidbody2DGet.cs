/*
 * Returns the rigidbody2D property of the CharacterJoint in CharacterJointIn through
 * rigidbody2dOut. If no joint is given, it writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody2D", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of CharacterJoint")]
	public class CharacterJointrigidbody2DGet : LogicBlock
	{
		public Variable CharacterJointIn;

		
		/// <summary>
		/// Types this output as Rigidbody2D and labels it rigidbody2D, in the same way errorMessage
		/// is declared as a String output named Error Message.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
		
		public Variable rigidbody2dOut;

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
				
				// The property value is passed on as returned, with no null check, so the success
				// trigger fires even if it is null.
				rigidbody2dOut.Value = input.rigidbody2D;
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
