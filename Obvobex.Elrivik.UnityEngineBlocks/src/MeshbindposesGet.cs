using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that reads the bind pose matrices of the incoming mesh.
	/// </summary>
	[VisualLogicBlockAttribute("bindposes", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	[VisualLogicBlockDescriptionAttribute("Return bindposes (Matrix4x4[]) property of Mesh")]
	public class MeshbindposesGet : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable bindposesOut;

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
			
			// On error, bindposesOut keeps its previous value.
			if (!Case0_conditionValue)
			{
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (Case0_conditionValue)
			{
				bindposesOut.Value = Case0.bindposes;
				ActivateTrigger();
			}
		}
	}
}
