/*
 * Reads a Mesh's colors (Color[]) into colorsOut when In fires, or reports a missing mesh through
 * errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("colors", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	[VisualLogicBlockDescriptionAttribute("Return colors (Color[]) property of Mesh")]
	public class MeshcolorsGet : LogicBlock
	{
		
		public Variable MeshIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.Color[]), Name = "colors")]
		public Variable colorsOut;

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
				// The success trigger is reached only here, after colorsOut is set; the early
				// return above keeps the Error path from also falling into this block.
				colorsOut.Value = mesh.colors;
				ActivateTrigger();
			}
		}
	}
}
