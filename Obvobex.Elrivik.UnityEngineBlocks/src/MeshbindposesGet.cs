/*
 * Reads a Mesh's bindposes array into an output variable when the In entry trigger fires, or
 * reports an error when no usable mesh is connected.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("bindposes", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	[VisualLogicBlockDescriptionAttribute("Return bindposes (Matrix4x4[]) property of Mesh")]
	public class MeshbindposesGet : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable bindposesOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		
		{
			// The as-cast turns any non-Mesh input into null, and Unity's null comparison also
			// treats a destroyed mesh as null, so both cases take the Error path.
			var mesh = MeshIn.Value as UnityEngine.Mesh;
			var isNotNull = mesh != null;
			
			if (!isNotNull)
			{
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				bindposesOut.Value = mesh.bindposes;
				ActivateTrigger();
			}
		}
	}
}
