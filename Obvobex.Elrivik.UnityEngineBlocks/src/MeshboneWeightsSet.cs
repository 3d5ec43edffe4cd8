/*
 * Writes a BoneWeight array into a Mesh when In fires and forwards that same mesh object via
 * MeshOut; without a mesh it reports an error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("boneWeights", "UnityEngine/Mesh", ParentName = "Mesh Set")]
	[VisualLogicBlockDescriptionAttribute("Sets boneWeights (BoneWeight[]) property of Mesh")]
	public class MeshboneWeightsSet : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable boneWeightsIn;
		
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
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// A null array passes this cast unchanged; a value of another type throws here,
				// before MeshOut is written or any trigger fires.
				mesh.boneWeights = (UnityEngine.BoneWeight[])boneWeightsIn.Value;
				MeshOut.Value = mesh;
				ActivateTrigger();
			}
		}
	}
}
