/*
 * Reads a Mesh from MeshIn and writes its normals array to normalsOut. When the input holds no
 * Mesh, it writes "Mesh is NULL" to errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return normals (Vector3[]) property of Mesh")]
	[VisualLogicBlock("normals", "UnityEngine/Mesh", ParentName="Mesh Get")]
	public class MeshnormalsGet : LogicBlock
	{
		public Variable MeshIn;
		public Variable normalsOut;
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
			// Unity's overloaded != also treats a destroyed Mesh as null, so a destroyed Mesh
			// takes the error branch too.
			bool condition = Mesh != null;
			if (!condition) {
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (condition) {
				normalsOut.Value = Mesh.normals;

				ActivateTrigger();
				return;
			}
		}
	}
}
