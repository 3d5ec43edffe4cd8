/*
 * Replaces a Mesh's bounds with the Bounds value from boundsIn when In fires and passes the mesh
 * on via MeshOut; a missing mesh takes the Error path.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("bounds", "UnityEngine/Mesh", ParentName = "Mesh Set")]
	[VisualLogicBlockDescriptionAttribute("Sets bounds (Bounds) property of Mesh")]
	public class MeshboundsSet : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable boundsIn;
		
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
				// Casting to the Bounds struct unboxes the input, so a null or differently typed
				// value throws here instead of reaching Error.
				mesh.bounds = (UnityEngine.Bounds)boundsIn.Value;
				MeshOut.Value = mesh;
				ActivateTrigger();
			}
		}
	}
}
