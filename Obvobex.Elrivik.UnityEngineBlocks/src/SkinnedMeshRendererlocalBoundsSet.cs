/*
 * Assigns localBounds on a SkinnedMeshRenderer from a logic graph. In casts SkinnedMeshRendererIn.
 * A missing renderer leads to errorMessage and Error. Otherwise In writes localBoundsIn, forwards
 * the renderer through SkinnedMeshRendererOut and fires the success trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets localBounds (Bounds) property of SkinnedMeshRenderer")]
	[VisualLogicBlock("localBounds", "UnityEngine/SkinnedMeshRenderer", ParentName = "SkinnedMeshRenderer Set")]
	public class SkinnedMeshRendererlocalBoundsSet : LogicBlock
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
				// Bounds is a value type, so localBoundsIn must hold a boxed Bounds; a null or
				// another type throws here rather than firing Error.
				skinnedMeshRenderer.localBounds = (Bounds)this.localBoundsIn.Value;
				this.SkinnedMeshRendererOut.Value = skinnedMeshRenderer;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRendererlocalBoundsSet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		public Variable localBoundsIn;

		public Variable SkinnedMeshRendererOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
