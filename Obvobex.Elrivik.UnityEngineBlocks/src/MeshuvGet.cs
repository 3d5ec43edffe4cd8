/*
 * Reads the uv array, the first texture coordinate set, of the Mesh in MeshIn into uvOut. Without
 * a Mesh, it writes "Mesh is NULL" to errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("uv", "UnityEngine/Mesh", ParentName="Mesh Get")]
	[VisualLogicBlockDescription("Return uv (Vector2[]) property of Mesh")]
	public class MeshuvGet : LogicBlock
	{
		public Variable MeshIn;
		public Variable uvOut;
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
			// The error and success paths are exclusive: each fires exactly one trigger and then
			// returns.
			bool condition = Mesh != null;
			if (!condition) {
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (condition) {
				uvOut.Value = Mesh.uv;

				ActivateTrigger();
				return;
			}
		}
	}
}
