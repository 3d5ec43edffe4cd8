/*
 * Writes the bool from enableCollisionIn to enableCollision on the CharacterJoint in
 * CharacterJointIn. It then forwards the joint via CharacterJointOut and fires the success
 * trigger, while a missing joint sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets enableCollision (Boolean) property of CharacterJoint")]
	[VisualLogicBlock("enableCollision", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
	public class CharacterJointenableCollisionSet : LogicBlock
	{

		public Variable CharacterJointIn;

		public Variable enableCollisionIn;
		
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
				// enableCollisionIn must carry a bool, and true or false is stored as given.
				input.enableCollision = (bool)enableCollisionIn.Value;
				// CharacterJointOut receives the same joint object that was just changed, not a
				// new one.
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
