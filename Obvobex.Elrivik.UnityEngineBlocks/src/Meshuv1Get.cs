using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that reads the uv1 array of the incoming mesh.
	/// </summary>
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
			// A non-Mesh value casts to null here, so a wrongly typed input reports "Mesh is NULL"
			// as well.
			var Case0 = MeshIn.Value as UnityEngine.Mesh;
			var Case0_conditionValue = Case0 != null;
			
			// On error, uv1Out is left unchanged, so readers must branch on the Error trigger
			// rather than test the output.
			if (!Case0_conditionValue)
			{
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (Case0_conditionValue)
			{
				uv1Out.Value = Case0.uv1;
				ActivateTrigger();
			}
		}
	}
}
