/*
 * Reads the GameObject a MeshRenderer is attached to and writes it to gameobjectOut, then signals
 * success; a missing renderer sets the error message and fires the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of MeshRenderer")]
	[VisualLogicBlockAttribute("gameObject", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	[Obsolete]
	public class MeshRenderergameObjectGet : LogicBlock
	{
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var meshRenderer = MeshRendererIn.Value as MeshRenderer;

			// Unity's overloaded equality treats a destroyed renderer as null, so a renderer
			// destroyed earlier in the graph is also reported here rather than read.
			if (meshRenderer == null)
			{
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger("Error");
			}

			else if (meshRenderer is MeshRenderer)
			{
				gameobjectOut.Value = ((MeshRenderer)MeshRendererIn.Value).gameObject;
				ActivateTrigger();
			}
		}

	}
}
