/*
 * Assigns a Color32 array to a Mesh's colors32 when In fires and hands the same mesh to MeshOut,
 * so a chain of Set blocks can edit one mesh in turn.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets colors32 (Color32[]) property of Mesh")]
	[VisualLogicBlockAttribute("colors32", "UnityEngine/Mesh", ParentName = "Mesh Set")]
	public class Meshcolors32Set : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable colors32In;
		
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
				// On this path MeshOut is not written, so it keeps whatever it held before.
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				mesh.colors32 = (UnityEngine.Color32[])colors32In.Value;
				MeshOut.Value = mesh;
				ActivateTrigger();
			}
		}
	}
}
