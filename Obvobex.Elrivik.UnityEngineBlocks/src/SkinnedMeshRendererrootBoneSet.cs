/*
 * Assigns the rootBone Transform of a SkinnedMeshRenderer from a logic graph. In casts
 * SkinnedMeshRendererIn and reports a missing renderer through errorMessage and Error. Otherwise
 * it writes rootBoneIn, forwards the renderer through SkinnedMeshRendererOut and fires the success
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets rootBone (Transform) property of SkinnedMeshRenderer")]
	[VisualLogicBlock("rootBone", "UnityEngine/SkinnedMeshRenderer", ParentName = "SkinnedMeshRenderer Set")]
	public class SkinnedMeshRendererrootBoneSet : LogicBlock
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
				// A null rootBoneIn casts to null and is assigned as is, with no Error. A value
				// that is not a Transform throws InvalidCastException.
				skinnedMeshRenderer.rootBone = (Transform)this.rootBoneIn.Value;
				this.SkinnedMeshRendererOut.Value = skinnedMeshRenderer;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRendererrootBoneSet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		public Variable rootBoneIn;

		public Variable SkinnedMeshRendererOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
