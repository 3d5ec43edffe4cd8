/*
 * Copies the vertex positions of the Mesh in MeshIn to verticesOut. When no Mesh is present, it
 * writes "Mesh is NULL" to errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("vertices", "UnityEngine/Mesh", ParentName="Mesh Get")]
	[VisualLogicBlockDescription("Return vertices (Vector3[]) property of Mesh")]
	public class MeshverticesGet : LogicBlock
	{
		public Variable MeshIn;
		public Variable verticesOut;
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
			// The as cast combined with Unity's null check sends missing, wrong-typed and
			// destroyed meshes alike to the error branch.
			bool condition = Mesh != null;
			if (!condition) {
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (condition) {
				verticesOut.Value = Mesh.vertices;

				ActivateTrigger();
				return;
			}
		}
	}
}
