/*
 * Reports whether a SkinnedMeshRenderer is part of a static batch, for use in a logic graph. In
 * casts SkinnedMeshRendererIn. It either writes isPartOfStaticBatch to ispartofstaticbatchOut and
 * fires the success trigger, or sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of SkinnedMeshRenderer")]
	[VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	public class SkinnedMeshRendererisPartOfStaticBatchGet : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			// Both output triggers are registered by name. In fires Error by that name, and it
			// uses the parameterless ActivateTrigger for success.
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
				// The output is written before the trigger fires, so blocks on the success path
				// read the current value.
				this.ispartofstaticbatchOut.Value = skinnedMeshRenderer.isPartOfStaticBatch;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRendererisPartOfStaticBatchGet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		[Parameter(VariableType.Output, typeof(bool), Name = "isPartOfStaticBatch")]
		public Variable ispartofstaticbatchOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
