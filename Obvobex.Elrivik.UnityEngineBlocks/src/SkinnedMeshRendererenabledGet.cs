/*
 * Reads the enabled flag of a SkinnedMeshRenderer in a logic graph. In casts
 * SkinnedMeshRendererIn. With a renderer, it copies enabled to enabledOut and fires the success
 * trigger. Without one, it fills errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return enabled (Boolean) property of SkinnedMeshRenderer")]
	[VisualLogicBlock("enabled", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	public class SkinnedMeshRendererenabledGet : LogicBlock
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
			// Unity overloads != for its objects, so a renderer that has been destroyed also
			// counts as null here and takes the Error path.
			bool isNotNull = skinnedMeshRenderer != null;
			if (!isNotNull)
			{
				this.errorMessage.Value = "SkinnedMeshRenderer is NULL";
				base.ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				this.enabledOut.Value = skinnedMeshRenderer.enabled;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRendererenabledGet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		[Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
		public Variable enabledOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
