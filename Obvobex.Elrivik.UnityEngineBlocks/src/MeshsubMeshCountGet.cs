using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that reads the sub-mesh count of the incoming mesh as an int.
	/// </summary>
	[VisualLogicBlockAttribute("subMeshCount", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	[VisualLogicBlockDescriptionAttribute("Return subMeshCount (Int32) property of Mesh")]
	public class MeshsubMeshCountGet : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable submeshcountOut;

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
			
			// On error, submeshcountOut keeps its previous value rather than being set to zero.
			if (!Case0_conditionValue)
			{
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (Case0_conditionValue)
			{
				submeshcountOut.Value = Case0.subMeshCount;
				ActivateTrigger();
			}
		}
	}
}
