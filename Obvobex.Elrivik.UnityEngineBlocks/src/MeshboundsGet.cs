/*
 * Reads a Mesh's bounds into boundsOut when In fires, or sets an error message and fires Error if
 * the input is not a live Mesh.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("bounds", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	[VisualLogicBlockDescriptionAttribute("Return bounds (Bounds) property of Mesh")]
	public class MeshboundsGet : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable boundsOut;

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
				// Bounds is a struct, so the output receives a copy; changing it later does not
				// alter the mesh.
				boundsOut.Value = mesh.bounds;
				ActivateTrigger();
			}
		}
	}
}
