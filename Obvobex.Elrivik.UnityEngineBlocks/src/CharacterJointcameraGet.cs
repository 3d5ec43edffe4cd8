/*
 * Returns the camera property of the CharacterJoint in CharacterJointIn through cameraOut. If no
 * joint is supplied, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Marking the class obsolete makes the compiler warn wherever it is referenced. The block's
	/// own behaviour is unchanged.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("camera", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of CharacterJoint")]
	public class CharacterJointcameraGet : LogicBlock
	{
		public Variable CharacterJointIn;

		
		
		public Variable cameraOut;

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
				
				cameraOut.Value = input.camera;
				ActivateTrigger();
			}
			else
			{
				// The message says NULL even when the input held some other type, because the
				// as-cast maps both to null.
				errorMessage.Value = "CharacterJoint is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
