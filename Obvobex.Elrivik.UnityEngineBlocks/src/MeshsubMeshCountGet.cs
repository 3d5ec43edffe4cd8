/*
 * Returns how many sub-meshes a Mesh has when In fires; a null, destroyed or non-Mesh input
 * produces an error message and the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("subMeshCount", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	[VisualLogicBlockDescriptionAttribute("Return subMeshCount (Int32) property of Mesh")]
	public class MeshsubMeshCountGet : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable submeshcountOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		
		{
			var mesh = MeshIn.Value as UnityEngine.Mesh;
			var isNotNull = mesh != null;
			
			if (!isNotNull)
			{
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// The count is read at the moment In fires, so a later change to the mesh is not
				// reflected until the block runs again.
				submeshcountOut.Value = mesh.subMeshCount;
				ActivateTrigger();
			}
		}
	}
}
