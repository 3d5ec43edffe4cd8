/*
 * Reads a Mesh from the MeshIn variable and writes its isReadable flag to isreadableOut. When no
 * mesh is present, it writes an error text to errorMessage and fires the Error trigger instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return isReadable (Boolean) property of Mesh")]
	[VisualLogicBlock("isReadable", "UnityEngine/Mesh", ParentName="Mesh Get")]
	public class MeshisReadableGet : LogicBlock
	{
		public Variable MeshIn;
		public Variable isreadableOut;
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
			// The as cast yields null for a missing value and for any non-Mesh object, so both
			// cases reach the error branch.
			Mesh Mesh = MeshIn.Value  as Mesh;
			bool condition = Mesh != null;
			if (!condition) {
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (condition) {
				isreadableOut.Value = Mesh.isReadable;

				ActivateTrigger();
				return;
			}
		}
	}
}
