/*
 * Switches a SkinnedMeshRenderer on or off from a logic graph. In casts SkinnedMeshRendererIn. A
 * missing renderer goes to errorMessage and Error. Otherwise In assigns enabledIn to enabled,
 * forwards the renderer through SkinnedMeshRendererOut and fires the success trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRendererenabledSet : LogicBlock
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
				// The message is written only on failure, so after a later success errorMessage
				// still holds the earlier text.
				this.errorMessage.Value = "SkinnedMeshRenderer is NULL";
				base.ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				// enabledIn must hold a boxed bool; a null or another type throws before any
				// trigger fires.
				skinnedMeshRenderer.enabled = (bool)this.enabledIn.Value;
				this.SkinnedMeshRendererOut.Value = skinnedMeshRenderer;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRendererenabledSet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabledIn;

		public Variable SkinnedMeshRendererOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
