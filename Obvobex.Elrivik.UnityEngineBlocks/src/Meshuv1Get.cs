/*
 * Reads a Mesh's uv1 (Vector2[]) into uv1Out when In fires, or reports a missing mesh via
 * errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("uv1", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	[VisualLogicBlockDescriptionAttribute("Return uv1 (Vector2[]) property of Mesh")]
	public class Meshuv1Get : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable uv1Out;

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
				// The message is set before Error fires, and the early return keeps the success
				// branch below from running on this path.
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				uv1Out.Value = mesh.uv1;
				ActivateTrigger();
			}
		}
	}
}
