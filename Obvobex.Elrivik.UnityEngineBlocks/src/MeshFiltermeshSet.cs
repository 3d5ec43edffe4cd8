/*
 * Assigns meshIn to the mesh property of the MeshFilter on MeshFilterIn, then passes that same
 * filter on through MeshFilterOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("mesh", "UnityEngine/MeshFilter", ParentName = "MeshFilter Set")]
	[VisualLogicBlockDescription(@"Sets mesh (Mesh) property of MeshFilter")]
	public class MeshFiltermeshSet : LogicBlock
	{
		public Variable MeshFilterIn;
		public Variable meshIn;
		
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
// The direct cast lets a null meshIn through as a null assignment, but a value of another type
// throws InvalidCastException before MeshFilterOut is set or any trigger fires.
meshFilter.mesh = (Mesh)meshIn.Value;
				
				MeshFilterOut.Value = meshFilter;
				ActivateTrigger();
			}
		}
	}
}
