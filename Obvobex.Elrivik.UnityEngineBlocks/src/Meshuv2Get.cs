/*
 * Reads the uv2 array, the second texture coordinate set, of the Mesh in MeshIn into uv2Out. When
 * MeshIn has no Mesh, it sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("uv2", "UnityEngine/Mesh", ParentName="Mesh Get")]
	[VisualLogicBlockDescription("Return uv2 (Vector2[]) property of Mesh")]
	public class Meshuv2Get : LogicBlock
	{
		public Variable MeshIn;
		public Variable uv2Out;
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
			// A value of any type other than Mesh becomes null here and is reported as "Mesh is
			// NULL".
			Mesh Mesh = MeshIn.Value  as Mesh;
			bool condition = Mesh != null;
			if (!condition) {
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (condition) {
				uv2Out.Value = Mesh.uv2;

				ActivateTrigger();
				return;
			}
		}
	}
}
