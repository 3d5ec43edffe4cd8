/*
 * Writes the Vector4 array from tangentsIn into the tangents of the Mesh held by MeshIn and hands
 * that same Mesh out through MeshOut. If there is no Mesh, it reports "Mesh is NULL" through
 * errorMessage and the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tangents", "UnityEngine/Mesh", ParentName="Mesh Set")]
	[VisualLogicBlockDescription("Sets tangents (Vector4[]) property of Mesh")]
	public class MeshtangentsSet : LogicBlock
	{
		public Variable MeshIn;
		public Variable tangentsIn;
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
				// The cast lets null through as null but throws InvalidCastException for any other
				// non-Vector4[] value, in which case MeshOut stays unset.
				Mesh.tangents = (UnityEngine.Vector4[])tangentsIn.Value;

				MeshOut.Value = Mesh;

				ActivateTrigger();
				return;
			}
		}
	}
}
