using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that writes the bind pose matrices of the incoming mesh and forwards the mesh.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Sets bindposes (Matrix4x4[]) property of Mesh")]
	[VisualLogicBlockAttribute("bindposes", "UnityEngine/Mesh", ParentName = "Mesh Set")]
	public class MeshbindposesSet : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable bindposesIn;
		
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
			// Null and non-Mesh inputs both end up null here and take the error path.
			var Case0 = MeshIn.Value as UnityEngine.Mesh;
			var Case0_conditionValue = Case0 != null;
			
			// Returns before any write, so neither the mesh nor MeshOut changes on error.
			if (!Case0_conditionValue)
			{
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (Case0_conditionValue)
			{
				// A Matrix4x4[] or null is accepted. Any other type throws InvalidCastException.
				Case0.bindposes = (UnityEngine.Matrix4x4[])bindposesIn.Value;
				MeshOut.Value = Case0;
				ActivateTrigger();
			}
		}
	}
}
