/*
 * Assigns the Vector2 array from uvIn to the uv of the Mesh in MeshIn and forwards that same Mesh
 * through MeshOut. When MeshIn holds no Mesh, it fires Error with "Mesh is NULL" instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets uv (Vector2[]) property of Mesh")]
	[VisualLogicBlock("uv", "UnityEngine/Mesh", ParentName="Mesh Set")]
	public class MeshuvSet : LogicBlock
	{
		public Variable MeshIn;
		public Variable uvIn;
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
				// The Mesh is changed in place, so the object sent to MeshOut is the same one read
				// from MeshIn.
				Mesh.uv = (UnityEngine.Vector2[])uvIn.Value;

				MeshOut.Value = Mesh;

				ActivateTrigger();
				return;
			}
		}
	}
}
