/*
 * Sets the quality of a SkinnedMeshRenderer from a logic graph. In casts SkinnedMeshRendererIn. A
 * missing renderer goes to errorMessage and Error. Otherwise In assigns qualityIn, forwards the
 * renderer through SkinnedMeshRendererOut and fires the success trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("quality", "UnityEngine/SkinnedMeshRenderer", ParentName = "SkinnedMeshRenderer Set")]
	[VisualLogicBlockDescription("Sets quality (SkinQuality) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRendererqualitySet : LogicBlock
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
				// qualityIn must hold a boxed SkinQuality value; a null throws on unboxing before
				// any trigger fires.
				skinnedMeshRenderer.quality = (SkinQuality)this.qualityIn.Value;
				this.SkinnedMeshRendererOut.Value = skinnedMeshRenderer;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRendererqualitySet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		public Variable qualityIn;

		public Variable SkinnedMeshRendererOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
