/*
 * Calls Renderer.SendMessageUpwards with a method name and SendMessageOptions but no argument.
 * Unity calls the named method on the renderer's GameObject and every ancestor, and the options
 * decide whether a missing receiver is reported. methodName and options are echoed to outputs, and
 * the renderer goes to result. A null or destroyed renderer writes errorMessage and leaves through
 * Error. Otherwise the parameterless trigger fires after all outputs are written.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	[VisualLogicBlockDescription ("Renderer.SendMessageUpwards()\r\n" +
	                              "\r\n" +
	                              "Input parameters:\r\n" +
	                              " - Renderer Instance (Renderer)\r\n" +
	                              " - methodName (String)\r\n" +
	                              " - options (SendMessageOptions)\r\n" +
	                              "\r\n" +
	                              "Output parameters:\r\n" +
	                              " - methodName (String)\r\n" +
	                              " - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class RendererSendMessageUpwardsDo3 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof (Renderer), Name = "Renderer Instance")]
		public Variable RendererIn;
		
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof (String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Output, typeof (String), Name = "methodName")]
		public Variable methodNameOut;

		/// <summary>
		/// This value is unboxed with an enum cast in In, so a null value throws
		/// NullReferenceException rather than reaching Error. DontRequireReceiver lets the call
		/// pass quietly when nothing in the chain handles the method.
		/// </summary>
		[Parameter(VariableType.Input, typeof (SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		
		[Parameter(VariableType.Output, typeof (SendMessageOptions), Name = "options")]
		public Variable optionsOut;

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

			// For example, with RequireReceiver and no ancestor defining methodName, the call logs
			// an error and still returns, so the outputs are set and the parameterless trigger
			// fires.
			rendererIn.SendMessageUpwards( (String)methodNameIn.Value , (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = rendererIn;
			ActivateTrigger();
		}
	}
}
