/*
 * Reads the collider2D property of a MeshRenderer for a visual logic graph: In writes the value to
 * collider2dOut and signals success. When MeshRendererIn holds no live MeshRenderer, it writes an
 * error message and fires Error instead. Exit and Error are registered as output triggers when
 * default data is initialized.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of MeshRenderer")]
	[VisualLogicBlockAttribute("collider2D", "UnityEngine/MeshRenderer", ParentName = "[Inherited] MeshRenderer Get")]
	public class MeshRenderercollider2DGet : LogicBlock
	{
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(Collider2D), Name = "collider2D")]
		public Variable collider2dOut;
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

			if (meshRenderer == null)
			{
				errorMessage.Value = "MeshRenderer is NULL";
				ActivateTrigger("Error");
			}

			else if (meshRenderer is MeshRenderer)
			{
				collider2dOut.Value = ((MeshRenderer)MeshRendererIn.Value).collider2D;
				ActivateTrigger();
			}
		}

	}
}
