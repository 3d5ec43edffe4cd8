/*
 * Sets the updateWhenOffscreen flag of a SkinnedMeshRenderer from a logic graph. In casts
 * SkinnedMeshRendererIn. A missing renderer goes to errorMessage and Error. Otherwise In assigns
 * updateWhenOffscreenIn, forwards the renderer through SkinnedMeshRendererOut and fires the
 * success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets updateWhenOffscreen (Boolean) property of SkinnedMeshRenderer")]
	[VisualLogicBlock("updateWhenOffscreen", "UnityEngine/SkinnedMeshRenderer", ParentName = "SkinnedMeshRenderer Set")]
	public class SkinnedMeshRendererupdateWhenOffscreenSet : LogicBlock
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
				// updateWhenOffscreenIn must hold a boxed bool; a null or another type throws
				// before any trigger fires.
				skinnedMeshRenderer.updateWhenOffscreen = (bool)this.updateWhenOffscreenIn.Value;
				// The output is filled only on success, so after an Error it keeps whatever an
				// earlier run stored.
				this.SkinnedMeshRendererOut.Value = skinnedMeshRenderer;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRendererupdateWhenOffscreenSet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		public Variable updateWhenOffscreenIn;

		public Variable SkinnedMeshRendererOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
