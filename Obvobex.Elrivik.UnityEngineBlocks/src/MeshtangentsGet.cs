/*
 * Reads a Mesh from MeshIn and writes its tangents array to tangentsOut. If MeshIn holds no Mesh,
 * errorMessage gets "Mesh is NULL" and the Error trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return tangents (Vector4[]) property of Mesh")]
	[VisualLogicBlock("tangents", "UnityEngine/Mesh", ParentName="Mesh Get")]
	public class MeshtangentsGet : LogicBlock
	{
		public Variable MeshIn;
		public Variable tangentsOut;
		[Obvobex.Elrivik.Runtime.Parameter(VariableType.OUT, typeof(string), Name="Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Mesh Mesh = MeshIn.Value  as Mesh;
			bool condition = Mesh != null;
			if (!condition) {
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (condition) {
				// This point is reached only with a live Mesh, because the earlier branch returns
				// on null.
				tangentsOut.Value = Mesh.tangents;

				ActivateTrigger();
				return;
			}
		}
	}
}
