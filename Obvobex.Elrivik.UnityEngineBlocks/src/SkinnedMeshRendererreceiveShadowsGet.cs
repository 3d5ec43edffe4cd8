/*
 * Reads the receiveShadows flag of a SkinnedMeshRenderer in a logic graph. In casts
 * SkinnedMeshRendererIn. With a renderer, it writes the flag to receiveshadowsOut and fires the
 * success trigger. Without one, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("receiveShadows", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	[VisualLogicBlockDescription("Return receiveShadows (Boolean) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRendererreceiveShadowsGet : LogicBlock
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
				// The message is written before Error fires, so blocks attached to Error can
				// already read it from errorMessage.
				this.errorMessage.Value = "SkinnedMeshRenderer is NULL";
				base.ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				this.receiveshadowsOut.Value = skinnedMeshRenderer.receiveShadows;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRendererreceiveShadowsGet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		[Parameter(VariableType.Output, typeof(bool), Name = "receiveShadows")]
		public Variable receiveshadowsOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
