using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that writes the colors32 array of the incoming mesh and forwards the mesh.
	/// </summary>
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
				// A Color32[] or null is accepted. A Color[] is a different array type and throws
				// InvalidCastException here.
				Case0.colors32 = (UnityEngine.Color32[])colors32In.Value;
				MeshOut.Value = Case0;
				ActivateTrigger();
			}
		}
	}
}
