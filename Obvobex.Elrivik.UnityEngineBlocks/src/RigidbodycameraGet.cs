/*
 * Copies the camera member of a Rigidbody from RigidbodyIn into cameraOut each time the In entry
 * trigger runs. On failure it writes a fixed message and leaves through Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("camera", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of Rigidbody")]
	[Obsolete]
	public class RigidbodycameraGet:LogicBlock
	{
		public Variable RigidbodyIn;
		
		public Variable cameraOut;

		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Both output trigger names are registered here; In fires "Error" by name and takes
			// the other path through the parameterless call.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Rigidbody obj = RigidbodyIn.Value as Rigidbody;
			if(obj == null)
			{
				errorMessage.Value = "Rigidbody is NULL";
        			ActivateTrigger("Error");
        			return;	
			}
			else if(obj != null)
			{
        			// The result is stored without a null check, so the success path runs whatever
        			// the property returns.
        			cameraOut.Value = obj.camera;

				ActivateTrigger();
			}
		}
	}
}
