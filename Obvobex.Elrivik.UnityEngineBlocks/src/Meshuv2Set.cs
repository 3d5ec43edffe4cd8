/*
 * Writes a Vector2 array into a Mesh's uv2 when In fires and forwards the same mesh through
 * MeshOut; a missing or non-Mesh input takes the Error path.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("uv2", "UnityEngine/Mesh", ParentName = "Mesh Set")]
	[VisualLogicBlockDescriptionAttribute("Sets uv2 (Vector2[]) property of Mesh")]
	public class Meshuv2Set : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable uv2In;
		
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
			// The as-cast gives null for any non-Mesh value rather than throwing, so the check
			// below covers wrong types as well as empty input.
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
				mesh.uv2 = (UnityEngine.Vector2[])uv2In.Value;
				MeshOut.Value = mesh;
				ActivateTrigger();
			}
		}
	}
}
