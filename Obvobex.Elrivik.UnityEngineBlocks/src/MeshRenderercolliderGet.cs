/*
 * Reads the collider property of a MeshRenderer into colliderOut for a visual logic graph, then
 * signals success; when no usable MeshRenderer is supplied, it writes the error message and fires
 * Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[Obsolete]
	[VisualLogicBlockDescription("Return collider (Collider) property of MeshRenderer")]
	[VisualLogicBlockAttribute("collider", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRenderercolliderGet : LogicBlock
	{
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(Collider), Name = "collider")]
		public Variable colliderOut;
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
			// The as cast turns a value of another type into null, so it is reported with the same
			// NULL message.
			var meshRenderer = MeshRendererIn.Value as MeshRenderer;

			if (meshRenderer == null)
			{
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger("Error");
			}

			else if (meshRenderer is MeshRenderer)
			{
				colliderOut.Value = ((MeshRenderer)MeshRendererIn.Value).collider;
				ActivateTrigger();
			}
		}

	}
}
