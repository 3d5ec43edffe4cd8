/*
 * Writes an int index array into a Mesh's triangles when In fires and forwards the same mesh
 * through MeshOut; a missing mesh instead sets an error and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("triangles", "UnityEngine/Mesh", ParentName = "Mesh Set")]
	[VisualLogicBlockDescriptionAttribute("Sets triangles (Int32[]) property of Mesh")]
	public class MeshtrianglesSet : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable trianglesIn;
		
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
				// MeshOut and the success trigger follow the assignment, so they are only reached
				// if the cast and assignment complete without throwing.
				mesh.triangles = (Int32[])trianglesIn.Value;
				MeshOut.Value = mesh;
				ActivateTrigger();
			}
		}
	}
}
