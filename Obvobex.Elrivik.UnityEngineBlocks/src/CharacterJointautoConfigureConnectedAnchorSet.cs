/*
 * Sets autoConfigureConnectedAnchor on the CharacterJoint in CharacterJointIn from the bool in
 * autoConfigureConnectedAnchorIn. It then forwards the modified joint through CharacterJointOut so
 * later blocks can keep working on it.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("autoConfigureConnectedAnchor", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Set")]
	[VisualLogicBlockDescription("Sets autoConfigureConnectedAnchor (Boolean) property of CharacterJoint")]
	public class CharacterJointautoConfigureConnectedAnchorSet : LogicBlock
	{

		public Variable CharacterJointIn;

		public Variable autoConfigureConnectedAnchorIn;
		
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
				// The cast expects a bool. Because this assignment comes first, a failed cast
				// reaches neither CharacterJointOut nor the trigger.
				input.autoConfigureConnectedAnchor = (bool)autoConfigureConnectedAnchorIn.Value;
				CharacterJointOut.Value = input;
				ActivateTrigger();
			}
			else
			{
				// CharacterJointOut is not touched on this branch, so it still holds whatever
				// joint an earlier run left there.
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
