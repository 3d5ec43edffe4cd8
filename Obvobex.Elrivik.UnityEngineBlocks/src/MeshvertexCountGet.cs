/*
 * Outputs a Mesh's vertex count through vertexcountOut when In fires; a missing or destroyed mesh
 * sets "Mesh is NULL" and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("vertexCount", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	[VisualLogicBlockDescriptionAttribute("Return vertexCount (Int32) property of Mesh")]
	public class MeshvertexCountGet : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable vertexcountOut;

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
				// Only the count is read, so the mesh itself is not changed and is not forwarded
				// to any output.
				vertexcountOut.Value = mesh.vertexCount;
				ActivateTrigger();
			}
		}
	}
}
