/*
 * Reads the castShadows flag of a SkinnedMeshRenderer inside a logic graph. The entry trigger In
 * casts SkinnedMeshRendererIn, then either writes the flag to castshadowsOut and fires the
 * parameterless success trigger, or writes a message to errorMessage and fires Error when no
 * renderer is present.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("castShadows", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	[VisualLogicBlockDescription("Return castShadows (Boolean) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRenderercastShadowsGet : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast turns a value of any other type into null, so a wrong type is also
			// reported as "SkinnedMeshRenderer is NULL".
			SkinnedMeshRenderer skinnedMeshRenderer = this.SkinnedMeshRendererIn.Value as SkinnedMeshRenderer;
			bool isNotNull = skinnedMeshRenderer != null;
			if (!isNotNull)
			{
				this.errorMessage.Value = "SkinnedMeshRenderer is NULL";
				base.ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				this.castshadowsOut.Value = skinnedMeshRenderer.castShadows;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRenderercastShadowsGet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		[Parameter(VariableType.Output, typeof(bool), Name = "castShadows")]
		public Variable castshadowsOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
