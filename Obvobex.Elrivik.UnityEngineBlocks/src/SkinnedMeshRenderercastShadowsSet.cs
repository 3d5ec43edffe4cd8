/*
 * Writes a bool into castShadows of a SkinnedMeshRenderer from a logic graph. In casts
 * SkinnedMeshRendererIn and reports a missing renderer through errorMessage and Error. Otherwise
 * it assigns castShadowsIn, passes the same renderer to SkinnedMeshRendererOut so the next block
 * can use it, and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("castShadows", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
	[VisualLogicBlockDescription("Sets castShadows (Boolean) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRenderercastShadowsSet : LogicBlock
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
				// Unboxing needs castShadowsIn to hold a boxed bool; a null or another type throws
				// here instead of reaching the Error trigger.
				skinnedMeshRenderer.castShadows = (bool)this.castShadowsIn.Value;
				// This is set before the trigger fires, so blocks run by that trigger already see
				// the renderer.
				this.SkinnedMeshRendererOut.Value = skinnedMeshRenderer;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRenderercastShadowsSet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		[Parameter(VariableType.Input, typeof(bool), Name = "castShadows")]
		public Variable castShadowsIn;

		public Variable SkinnedMeshRendererOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
