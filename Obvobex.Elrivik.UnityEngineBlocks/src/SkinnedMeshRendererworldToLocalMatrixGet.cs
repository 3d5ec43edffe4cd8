/*
 * Reads a SkinnedMeshRenderer's worldToLocalMatrix in a logic graph. In casts
 * SkinnedMeshRendererIn. If a renderer is present, it writes the matrix to worldtolocalmatrixOut
 * and fires the success trigger. If not, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("worldToLocalMatrix", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get")]
	[VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of SkinnedMeshRenderer")]
	public class SkinnedMeshRendererworldToLocalMatrixGet : LogicBlock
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
			// Unity's overloaded != also treats a destroyed renderer as null, so that case reports
			// the NULL message too.
			bool isNotNull = skinnedMeshRenderer != null;
			if (!isNotNull)
			{
				this.errorMessage.Value = "SkinnedMeshRenderer is NULL";
				base.ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				// Matrix4x4 is a struct, so the output holds a boxed copy taken now; later
				// transform changes need another call to In.
				this.worldtolocalmatrixOut.Value = skinnedMeshRenderer.worldToLocalMatrix;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRendererworldToLocalMatrixGet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		[Parameter(VariableType.Output, typeof(Matrix4x4), Name = "worldToLocalMatrix")]
		public Variable worldtolocalmatrixOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
