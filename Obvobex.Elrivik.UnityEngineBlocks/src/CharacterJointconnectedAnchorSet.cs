/*
 * Assigns the Vector3 from connectedAnchorIn to connectedAnchor on the CharacterJoint in
 * CharacterJointIn. It then exposes the same joint on CharacterJointOut and fires the success
 * trigger, or reports a missing joint through Error.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets connectedAnchor (Vector3) property of CharacterJoint")]
	[VisualLogicBlock("connectedAnchor", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
	public class CharacterJointconnectedAnchorSet : LogicBlock
	{

		public Variable CharacterJointIn;

		public Variable connectedAnchorIn;
		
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
				// The as-check above guarantees that this direct cast succeeds.
				UnityEngine.CharacterJoint input = (UnityEngine.CharacterJoint)CharacterJointIn.Value;
				// connectedAnchorIn must carry a Vector3. The cast runs before CharacterJointOut
				// is written, so a failure leaves that output as it was.
				input.connectedAnchor = (UnityEngine.Vector3)connectedAnchorIn.Value;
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
