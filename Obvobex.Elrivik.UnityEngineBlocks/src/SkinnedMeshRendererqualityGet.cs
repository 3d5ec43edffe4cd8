/*
 * Reads the quality setting of a SkinnedMeshRenderer in a logic graph. In casts
 * SkinnedMeshRendererIn. Then it either stores quality in qualityOut and fires the success
 * trigger, or writes errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("quality", "UnityEngine/SkinnedMeshRenderer", ParentName = "SkinnedMeshRenderer Get")]
	[VisualLogicBlockDescription("Return quality (SkinQuality) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRendererqualityGet : LogicBlock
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
				// The SkinQuality enum value is stored boxed, so blocks that read qualityOut get
				// an object and cast it back.
				this.qualityOut.Value = skinnedMeshRenderer.quality;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRendererqualityGet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		public Variable qualityOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
