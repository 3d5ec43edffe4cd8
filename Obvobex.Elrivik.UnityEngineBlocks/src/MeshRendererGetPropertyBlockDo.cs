/*
 * Wraps Renderer.GetPropertyBlock as a visual logic block: In reads the renderer, fills the
 * MaterialPropertyBlock given in destIn with its per-renderer values, and forwards that same block
 * through destOut. Without a renderer it sets the error message and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockAttribute("GetPropertyBlock", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	[VisualLogicBlockDescription("" +
		"MeshRenderer.GetPropertyBlock()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - MeshRenderer Instance (MeshRenderer)\r\n" +
		" - dest (MaterialPropertyBlock)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - dest (MaterialPropertyBlock)\r\n" +
		"")]
	public class MeshRendererGetPropertyBlockDo : LogicBlock
	{
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(MaterialPropertyBlock), Name = "dest")]
		public Variable destIn;
		[Parameter(VariableType.Output, typeof(MaterialPropertyBlock), Name = "dest")]
		public Variable destOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			var instance = MeshRendererIn.Value as MeshRenderer;

			if (instance == null)
			{
				errorMessage.Value = "MeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			
				// Direct cast: a value that is not a MaterialPropertyBlock throws
				// InvalidCastException. The block is filled in place, so destOut below refers to
				// the filled object.
				instance.GetPropertyBlock((MaterialPropertyBlock)destIn.Value);
				destOut.Value = destIn.Value;
				result.Value = instance;
			ActivateTrigger();
		}
	}
}
