/*
 * Assigns the sharedMesh of a SkinnedMeshRenderer from a logic graph. In casts
 * SkinnedMeshRendererIn. A missing renderer goes to errorMessage and Error. Otherwise In writes
 * sharedMeshIn, forwards the renderer through SkinnedMeshRendererOut and fires the success
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets sharedMesh (Mesh) property of SkinnedMeshRenderer")]
	[VisualLogicBlock("sharedMesh", "UnityEngine/SkinnedMeshRenderer", ParentName = "SkinnedMeshRenderer Set")]
	public class SkinnedMeshRenderersharedMeshSet : LogicBlock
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
				// A null sharedMeshIn is assigned without any check. A value of another type
				// throws InvalidCastException here, not the Error trigger.
				skinnedMeshRenderer.sharedMesh = (Mesh)this.sharedMeshIn.Value;
				this.SkinnedMeshRendererOut.Value = skinnedMeshRenderer;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRenderersharedMeshSet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		public Variable sharedMeshIn;

		public Variable SkinnedMeshRendererOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
