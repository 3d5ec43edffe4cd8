/*
 * Writes anchorIn onto the CharacterJoint held in CharacterJointIn, passes that same joint on
 * through CharacterJointOut and fires the success trigger. Without a joint, it reports an error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets anchor (Vector3) property of CharacterJoint")]
	[VisualLogicBlock("anchor", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
	public class CharacterJointanchorSet : LogicBlock
	{

		public Variable CharacterJointIn;

		public Variable anchorIn;
		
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
			// The comparison is made on the CharacterJoint type, so Unity's overloaded null check
			// applies and a destroyed joint also goes to Error.
			if ((CharacterJointIn.Value as UnityEngine.CharacterJoint) != null)
			{
				UnityEngine.CharacterJoint input = (UnityEngine.CharacterJoint)CharacterJointIn.Value;
				// The cast expects anchorIn to carry a Vector3. If the cast fails, it fails here,
				// before CharacterJointOut is written.
				input.anchor = (UnityEngine.Vector3)anchorIn.Value;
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
