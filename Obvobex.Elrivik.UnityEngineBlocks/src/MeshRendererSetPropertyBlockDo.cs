/*
 * Wraps Renderer.SetPropertyBlock as a visual logic block: In reads the renderer, applies the
 * MaterialPropertyBlock from propertiesIn to it, forwards that same block through propertiesOut
 * and stores the renderer in result before signalling success. Without a renderer it sets the
 * error message, fires Error and applies nothing.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("" +
		"MeshRenderer.SetPropertyBlock()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - MeshRenderer Instance (MeshRenderer)\r\n" +
		" - properties (MaterialPropertyBlock)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - properties (MaterialPropertyBlock)\r\n" +
		"")]
	[VisualLogicBlockAttribute("SetPropertyBlock", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	public class MeshRendererSetPropertyBlockDo : LogicBlock
	{
		public Variable MeshRendererIn;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesIn;
		[Parameter(VariableType.Output, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// The as cast turns any non-MeshRenderer value into null, and a destroyed Unity object
			// also compares equal to null, so both reach the Error branch.
			var instance = MeshRendererIn.Value as MeshRenderer;

			if (instance == null)
			{
				errorMessage.Value = "MeshRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			
				instance.SetPropertyBlock((MaterialPropertyBlock)propertiesIn.Value);
				propertiesOut.Value = propertiesIn.Value;
				result.Value = instance;
			ActivateTrigger();
		}
	}
}
