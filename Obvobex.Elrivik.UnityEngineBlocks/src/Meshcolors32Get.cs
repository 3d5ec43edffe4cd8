/*
 * Returns a Mesh's colors32 array through colors32Out when In fires; without a Mesh it writes
 * "Mesh is NULL" and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return colors32 (Color32[]) property of Mesh")]
	[VisualLogicBlockAttribute("colors32", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	public class Meshcolors32Get : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable colors32Out;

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
			// Any input that is not a Mesh, including null, becomes null through the as-cast and
			// is reported the same way as a missing mesh.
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
				colors32Out.Value = mesh.colors32;
				ActivateTrigger();
			}
		}
	}
}
