/*
 * Reads the sharedMesh property of the MeshFilter on MeshFilterIn into sharedmeshOut and continues
 * on the parameterless trigger. When the input is not a MeshFilter, it fires Error with a message
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMesh", "UnityEngine/MeshFilter", ParentName = "MeshFilter Get")]
	[VisualLogicBlockDescription(@"Return sharedMesh (Mesh) property of MeshFilter")]
	public class MeshFiltersharedMeshGet : LogicBlock
	{
		public Variable MeshFilterIn;
		
		public Variable sharedmeshOut;
		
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
// Unlike the mesh getter, sharedMesh returns the mesh asset without making a per-filter copy.
sharedmeshOut.Value = meshFilter.sharedMesh;

				ActivateTrigger();
			}
		}
	}
}
