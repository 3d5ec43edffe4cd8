/*
 * Writes a Color array from colorsIn into a Mesh's colors when In fires and forwards the mesh
 * through MeshOut; a missing mesh sets an error and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets colors (Color[]) property of Mesh")]
	[VisualLogicBlockAttribute("colors", "UnityEngine/Mesh", ParentName = "Mesh Set")]
	public class MeshcolorsSet : LogicBlock
	{
		
		public Variable MeshIn;

		[Parameter(VariableType.In, typeof(UnityEngine.Color[]), Name = "colors")]
		public Variable colorsIn;
		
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
				// The mesh is changed in place: MeshOut holds the same instance as MeshIn, so the
				// change is visible through both variables.
				mesh.colors = (UnityEngine.Color[])colorsIn.Value;
				MeshOut.Value = mesh;
				ActivateTrigger();
			}
		}
	}
}
