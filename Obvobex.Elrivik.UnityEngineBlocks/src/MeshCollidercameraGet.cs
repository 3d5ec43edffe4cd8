/*
 * Fetches the camera property of a MeshCollider input into cameraOut when the input is a live
 * MeshCollider. Otherwise it sets errorMessage and fires Error without touching cameraOut.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("camera","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of MeshCollider")]
	public class MeshCollidercameraGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		public Variable cameraOut;

		[Parameter(VariableType.Local, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var isNull = (MeshColliderIn.Value as UnityEngine.MeshCollider) == null;
			if (isNull)
			{
				errorMessage.Value = "MeshCollider is NULL";
				this.ActivateTrigger("Error");
				return;
			}
			cameraOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).camera;
			// On the success path the output is assigned before the unnamed trigger fires, while
			// the Error path leaves the output unchanged.
			this.ActivateTrigger(); 
		}
	}
}
