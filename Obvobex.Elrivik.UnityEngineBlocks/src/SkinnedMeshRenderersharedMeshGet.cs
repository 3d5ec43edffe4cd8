/*
 * Reads the sharedMesh of a SkinnedMeshRenderer in a logic graph. In casts SkinnedMeshRendererIn.
 * Then it either puts the mesh in sharedmeshOut and fires the success trigger, or sets
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return sharedMesh (Mesh) property of SkinnedMeshRenderer")]
	[VisualLogicBlock("sharedMesh", "UnityEngine/SkinnedMeshRenderer", ParentName = "SkinnedMeshRenderer Get")]
	public class SkinnedMeshRenderersharedMeshGet : LogicBlock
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
				// Mesh is a class, so the output refers to the same Mesh object the renderer uses,
				// not to a copy.
				this.sharedmeshOut.Value = skinnedMeshRenderer.sharedMesh;
				base.ActivateTrigger();
			}
		}

		public SkinnedMeshRenderersharedMeshGet()
		{
		}

		public Variable SkinnedMeshRendererIn;

		public Variable sharedmeshOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
	}
}
