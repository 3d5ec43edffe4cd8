/*
 * Replaces the vertex positions of the Mesh in MeshIn with the Vector3 array from verticesIn and
 * outputs that same Mesh through MeshOut. A missing Mesh instead sets errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets vertices (Vector3[]) property of Mesh")]
	[VisualLogicBlock("vertices", "UnityEngine/Mesh", ParentName="Mesh Set")]
	public class MeshverticesSet : LogicBlock
	{
		public Variable MeshIn;
		public Variable verticesIn;
		public Variable MeshOut;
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
				// A non-Vector3[] value throws InvalidCastException here, leaving MeshOut unset
				// and firing neither trigger. A null value passes the cast as null.
				Mesh.vertices = (UnityEngine.Vector3[])verticesIn.Value;

				MeshOut.Value = Mesh;

				ActivateTrigger();
				return;
			}
		}
	}
}
