/*
 * Argument-less Renderer.SendMessageUpwards: the named method is called with no value on the
 * renderer's GameObject and its ancestors, using Unity's default options. Only methodName is
 * echoed, and result carries the input renderer. A null or destroyed renderer writes errorMessage
 * and fires Error. Otherwise the parameterless trigger fires after the outputs are set.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Renderer.SendMessageUpwards()\r\n" +
	                              "\r\n" +
	                              "Input parameters:\r\n" +
	                              " - Renderer Instance (Renderer)\r\n" +
	                              " - methodName (String)\r\n" +
	                              "\r\n" +
	                              "Output parameters:\r\n" +
	                              " - methodName (String)\r\n")]
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	public class RendererSendMessageUpwardsDo2 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof (Renderer), Name = "Renderer Instance")]
		public Variable RendererIn;
		
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// This input is cast with (String), which accepts null, while a non-string value throws
		/// InvalidCastException in In.
		/// </summary>
		[Parameter(VariableType.Input, typeof (String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Output, typeof (String), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Output, typeof (Renderer), Name = "Renderer")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Renderer rendererIn = RendererIn.Value as Renderer;
			if(rendererIn == null) {
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			rendererIn.SendMessageUpwards( (String)methodNameIn.Value );
			// The outputs echo the inputs only after the send completes, so they describe the call
			// just made.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = rendererIn;
			ActivateTrigger();
		}
	}
}
