/*
 * Sets a Mesh's subMeshCount from subMeshCountIn when In fires and passes the mesh on through
 * MeshOut, reporting an error when no mesh is given.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets subMeshCount (Int32) property of Mesh")]
	[VisualLogicBlockAttribute("subMeshCount", "UnityEngine/Mesh", ParentName = "Mesh Set")]
	public class MeshsubMeshCountSet : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable subMeshCountIn;
		
		public Variable MeshOut;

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
				// An exception from the cast or assignment stops the method before MeshOut is
				// written or either trigger fires.
				mesh.subMeshCount = (int)subMeshCountIn.Value;
				MeshOut.Value = mesh;
				ActivateTrigger();
			}
		}
	}
}
