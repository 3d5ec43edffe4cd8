/*
 * Reads a Mesh's triangles index array into trianglesOut when In fires, or writes "Mesh is NULL"
 * and fires Error if the input is not a live Mesh.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return triangles (Int32[]) property of Mesh")]
	[VisualLogicBlockAttribute("triangles", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	public class MeshtrianglesGet : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable trianglesOut;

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
			// Unity's overloaded comparison counts a destroyed mesh as null, so such a mesh is
			// reported the same way as an empty input.
			var isNotNull = mesh != null;
			
			if (!isNotNull)
			{
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				trianglesOut.Value = mesh.triangles;
				ActivateTrigger();
			}
		}
	}
}
