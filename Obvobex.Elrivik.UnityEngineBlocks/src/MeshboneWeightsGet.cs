/*
 * Copies a Mesh's boneWeights array to boneweightsOut when In fires, reporting "Mesh is NULL"
 * through errorMessage and the Error trigger when no mesh arrives.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("boneWeights", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	[VisualLogicBlockDescriptionAttribute("Return boneWeights (BoneWeight[]) property of Mesh")]
	public class MeshboneWeightsGet : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable boneweightsOut;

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
				// The output is set before the trigger fires, so blocks reached next already see
				// the weights.
				boneweightsOut.Value = mesh.boneWeights;
				ActivateTrigger();
			}
		}
	}
}
