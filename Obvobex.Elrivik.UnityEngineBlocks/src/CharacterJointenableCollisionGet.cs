/*
 * Reads the enableCollision flag of the CharacterJoint in CharacterJointIn into enablecollisionOut
 * and fires the success trigger. If the joint is missing, it reports that through errorMessage and
 * the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return enableCollision (Boolean) property of CharacterJoint")]
	[VisualLogicBlock("enableCollision", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	public class CharacterJointenableCollisionGet : LogicBlock
	{
		public Variable CharacterJointIn;

		
		
		public Variable enablecollisionOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers both exits. In activates exactly one trigger per run: the unnamed one on
		/// success, or Error.
		/// </summary>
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
				
				enablecollisionOut.Value = input.enableCollision;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "CharacterJoint is NULL";
				// enablecollisionOut is left at its previous value on this path.
				ActivateTrigger("Error");
			}
		}
	}
}
