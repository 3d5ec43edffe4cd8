/*
 * Reads the autoConfigureConnectedAnchor flag of the supplied CharacterJoint into
 * autoconfigureconnectedanchorOut. On failure it writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("autoConfigureConnectedAnchor", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescription("Return autoConfigureConnectedAnchor (Boolean) property of CharacterJoint")]
	public class CharacterJointautoConfigureConnectedAnchorGet : LogicBlock
	{
		public Variable CharacterJointIn;

		
		
		public Variable autoconfigureconnectedanchorOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two exits. In activates one trigger per run: the unnamed one on success,
		/// or Error otherwise.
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
				
				// On the Error path this output is not written, so it keeps its previous value.
				autoconfigureconnectedanchorOut.Value = input.autoConfigureConnectedAnchor;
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
