/*
 * Wraps Renderer.CompareTag as a branching logic block. The renderer on RendererIn is tested
 * against the tag on tagIn, the boolean goes to result and the tag is echoed to tagOut. Control
 * then leaves through one of two triggers, chosen by that boolean.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("CompareTag", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	[VisualLogicBlockDescription ("Renderer.CompareTag()\r\n" +
	                              "\r\n" +
	                              "Input parameters:\r\n" +
	                              " - Renderer Instance (Renderer)\r\n" +
	                              " - tag (String)\r\n" +
	                              "\r\n" +
	                              "Output parameters:\r\n" +
	                              " - tag (String)\r\n" +
	                              " - result (Boolean)\r\n")]
	public class RendererCompareTagDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof (Renderer), Name = "Renderer")]
		public Variable RendererIn ;
		
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof (String), Name = "tag")]
		public Variable tagIn;

		[Parameter(VariableType.Output, typeof (String), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Output, typeof (Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// TRUE and FALSE are the trigger names this block registers, but In names only FALSE
			// explicitly; the match path uses the parameterless ActivateTrigger call.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// This is a hard cast, so a value that is not a Renderer throws InvalidCastException
			// instead of taking either branch.
			Renderer rendererIn = (Renderer)RendererIn.Value;
			result.Value = rendererIn.CompareTag( (String)tagIn.Value);
			tagOut.Value = tagIn.Value;
			// The branch is picked by reading the result back from the output variable. For
			// example, a renderer tagged Player compared with Player sets true and takes the
			// parameterless trigger, and any other tag takes FALSE.
			if((Boolean)result.Value) {
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");
			}
		}
	}
}
