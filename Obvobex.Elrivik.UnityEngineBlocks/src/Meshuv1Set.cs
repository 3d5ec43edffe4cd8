/*
 * Assigns a Vector2 array to a Mesh's uv1 when In fires and passes that mesh on via MeshOut; with
 * no mesh it writes an error and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets uv1 (Vector2[]) property of Mesh")]
	[VisualLogicBlockAttribute("uv1", "UnityEngine/Mesh", ParentName = "Mesh Set")]
	public class Meshuv1Set : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable uv1In;
		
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
				// A null uv1In casts to a null array and is assigned to the mesh as is.
				mesh.uv1 = (UnityEngine.Vector2[])uv1In.Value;
				MeshOut.Value = mesh;
				ActivateTrigger();
			}
		}
	}
}
