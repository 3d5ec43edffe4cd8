/*
 * Assigns a Matrix4x4 array to a Mesh's bindposes when In fires, then passes the same mesh
 * instance on through MeshOut for chaining.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets bindposes (Matrix4x4[]) property of Mesh")]
	[VisualLogicBlockAttribute("bindposes", "UnityEngine/Mesh", ParentName = "Mesh Set")]
	public class MeshbindposesSet : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable bindposesIn;
		
		public Variable MeshOut;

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
			var mesh = MeshIn.Value as UnityEngine.Mesh;
			var isNotNull = mesh != null;
			
			if (!isNotNull)
			{
				// The message is written before the Error trigger fires so blocks run from that
				// trigger can read it.
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				// MeshOut is filled only after this assignment completes, so an exception here
				// leaves MeshOut unchanged and fires no trigger.
				mesh.bindposes = (UnityEngine.Matrix4x4[])bindposesIn.Value;
				MeshOut.Value = mesh;
				ActivateTrigger();
			}
		}
	}
}
