/*
 * Reads the mesh property of the MeshFilter on MeshFilterIn into meshOut and continues on the
 * parameterless trigger; a missing or wrongly typed input fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("mesh", "UnityEngine/MeshFilter", ParentName = "MeshFilter Get")]
	[VisualLogicBlockDescription(@"Return mesh (Mesh) property of MeshFilter")]
	public class MeshFiltermeshGet : LogicBlock
	{
		public Variable MeshFilterIn;
		
		public Variable meshOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		
		[EntryTrigger]
		public void In()
		{
			MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
			if (meshFilter == null)
			{
				errorMessage.Value = "MeshFilter is NULL";
				ActivateTrigger("Error");
			}
			else
			{
// Unity's mesh getter may hand back a copy made for this filter rather than the shared asset,
// whereas MeshFiltersharedMeshGet reads the asset itself.
meshOut.Value = meshFilter.mesh;

				ActivateTrigger();
			}
		}
	}
}
