/*
 * Assigns the array in normalsIn to the normals of the Mesh in MeshIn, then passes the same Mesh
 * on through MeshOut. A missing Mesh writes an error text and fires Error without reading
 * normalsIn.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets normals (Vector3[]) property of Mesh")]
	[VisualLogicBlock("normals", "UnityEngine/Mesh", ParentName="Mesh Set")]
	public class MeshnormalsSet : LogicBlock
	{
		public Variable MeshIn;
		public Variable normalsIn;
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
				// A null normalsIn passes the cast as null. A value of another type throws
				// InvalidCastException before MeshOut is set.
				Mesh.normals = (UnityEngine.Vector3[])normalsIn.Value;

				MeshOut.Value = Mesh;

				ActivateTrigger();
				return;
			}
		}
	}
}
