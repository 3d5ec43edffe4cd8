/*
 * Assigns the Mesh on sharedMeshIn to the sharedMesh property of the MeshFilter on MeshFilterIn,
 * then returns that same filter on MeshFilterOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("sharedMesh", "UnityEngine/MeshFilter", ParentName = "MeshFilter Set")]
	[VisualLogicBlockDescription(@"Sets sharedMesh (Mesh) property of MeshFilter")]
	public class MeshFiltersharedMeshSet : LogicBlock
	{
		public Variable MeshFilterIn;
		public Variable sharedMeshIn;
		
		public Variable MeshFilterOut;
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
// A null input assigns null, but a value that is not a Mesh throws InvalidCastException here, so
// MeshFilterOut is not written and no trigger fires.
meshFilter.sharedMesh = (Mesh)sharedMeshIn.Value;
				
				MeshFilterOut.Value = meshFilter;
				ActivateTrigger();
			}
		}
	}
}
