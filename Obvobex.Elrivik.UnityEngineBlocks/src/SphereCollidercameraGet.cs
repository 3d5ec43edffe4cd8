/*
 * Reads the camera reference that a SphereCollider exposes through its Component base and places
 * it on cameraOut. A null or wrong-typed input instead sets errorMessage and fires Error,
 * returning before any read.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return camera (Camera) property of SphereCollider")]
	[VisualLogicBlock("camera", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Get")]
	[Obsolete]
	public class SphereCollidercameraGet : LogicBlock
	{
		public Variable SphereColliderIn;
		public Variable cameraOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			UnityEngine.SphereCollider sphereCollider = SphereColliderIn.Value as UnityEngine.SphereCollider;
			var isNotNull = sphereCollider != null;
			
			// The message is written before Error fires, so it is already in place for whatever
			// the Error output leads to.
			if (!isNotNull)
			{ errorMessage.Value = "SphereCollider is NULL"; ActivateTrigger("Error"); return; }

			if (isNotNull)
			{
				// CameraOut = sphereCollider.camera
				cameraOut.Value = (sphereCollider as Component).camera;

				// Activate Trigger
				ActivateTrigger();
			}
		}
	}
}
