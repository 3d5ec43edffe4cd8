/*
 * Reads a SkinnedMeshRenderer's localToWorldMatrix in a logic graph. In casts
 * SkinnedMeshRendererIn. If a renderer is present, it writes the matrix to localtoworldmatrixOut
 * and fires the success trigger. If not, it fills errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of SkinnedMeshRenderer")]
	[VisualLogicBlock("localToWorldMatrix", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	public class SkinnedMeshRendererlocalToWorldMatrixGet : LogicBlock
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
			// A null input and an input of another type both fail this test, because the as cast
			// above gives null for either.
			bool isNotNull = skinnedMeshRenderer != null;
			if (!isNotNull)
			{
				this.errorMessage.Value = "SkinnedMeshRenderer is NULL";
				base.ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				// Matrix4x4 is a struct, so the output holds a boxed snapshot taken at this call;
				// it does not follow later moves of the renderer.
				this.localtoworldmatrixOut.Value = skinnedMeshRenderer.localToWorldMatrix;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRendererlocalToWorldMatrixGet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		[Parameter(VariableType.Output, typeof(Matrix4x4), Name = "localToWorldMatrix")]
		public Variable localtoworldmatrixOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
