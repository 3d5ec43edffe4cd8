/*
 * Reads localBounds from a SkinnedMeshRenderer in a logic graph. In casts SkinnedMeshRendererIn.
 * With a renderer, it stores the bounds in localboundsOut and fires the success trigger. Without
 * one, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return localBounds (Bounds) property of SkinnedMeshRenderer")]
	[VisualLogicBlock("localBounds", "UnityEngine/SkinnedMeshRenderer", ParentName = "SkinnedMeshRenderer Get")]
	public class SkinnedMeshRendererlocalBoundsGet : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			SkinnedMeshRenderer skinnedMeshRenderer = this.SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
			bool isNotNull = skinnedMeshRenderer != null;
			if (!isNotNull)
			{
				this.errorMessage.Value = "SkinnedMeshRenderer is NULL";
				base.ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				// Bounds is a struct, so the output holds a boxed copy; changing that copy later
				// does not change the renderer.
				this.localboundsOut.Value = skinnedMeshRenderer.localBounds;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRendererlocalBoundsGet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		public Variable localboundsOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
