/*
 * Reads the updateWhenOffscreen flag of a SkinnedMeshRenderer in a logic graph. In casts
 * SkinnedMeshRendererIn. With a renderer, it copies the flag to updatewhenoffscreenOut and fires
 * the success trigger. Without one, it fills errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("updateWhenOffscreen", "UnityEngine/SkinnedMeshRenderer", ParentName = "SkinnedMeshRenderer Get")]
	[VisualLogicBlockDescription("Return updateWhenOffscreen (Boolean) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRendererupdateWhenOffscreenGet : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast yields null for a missing value and for a value of another type, so both
			// end on the Error path below.
			SkinnedMeshRenderer skinnedMeshRenderer = this.SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
			bool isNotNull = skinnedMeshRenderer != null;
			if (!isNotNull)
			{
				this.errorMessage.Value = "SkinnedMeshRenderer is NULL";
				base.ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				this.updatewhenoffscreenOut.Value = skinnedMeshRenderer.updateWhenOffscreen;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRendererupdateWhenOffscreenGet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		public Variable updatewhenoffscreenOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
