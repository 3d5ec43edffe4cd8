/*
 * Reads the renderer property of a MeshCollider input into rendererOut. If MeshColliderIn does not
 * hold a live MeshCollider, errorMessage gets a fixed text and the Error trigger fires instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("renderer","UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of MeshCollider")]
	public class MeshColliderrendererGet : LogicBlock
	{
		public Variable MeshColliderIn; 

		[Parameter(VariableType.Local, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;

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
				// Leaving early skips both the output write and the unnamed trigger, so exactly
				// one of the two triggers fires per call.
				return;
			}
			rendererOut.Value = ((UnityEngine.MeshCollider)MeshColliderIn.Value).renderer;
			this.ActivateTrigger(); 
		}
	}
}
