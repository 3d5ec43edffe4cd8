/*
 * Forwards a call to Renderer.SendMessage with a method name, an argument and SendMessageOptions,
 * and Unity invokes that method on every MonoBehaviour on the renderer's GameObject. All three
 * inputs are echoed to their outputs, and the renderer goes to result. A null or destroyed
 * renderer sets errorMessage and fires Error without sending anything. On success the outputs are
 * written after the send, and the parameterless trigger fires last.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription ("Renderer.SendMessage()\r\n" +
	                              "\r\n" +
	                              "Input parameters:\r\n" +
	                              " - Renderer Instance (Renderer)\r\n" +
	                              " - methodName (String)\r\n" +
	                              " - value (Object)\r\n" +
	                              " - options (SendMessageOptions)\r\n" +
	                              "\r\n" +
	                              "Output parameters:\r\n" +
	                              " - methodName (String)\r\n" +
	                              " - value (System.Object)\r\n" +
	                              " - options (SendMessageOptions)\r\n")]
	[Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	public class RendererSendMessageDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof (Renderer), Name = "Renderer Instance")]
		public Variable RendererIn;
		
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof (String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Output, typeof (String), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof (System.Object), Name = "value")]
		public Variable valueIn;
		
		[Parameter(VariableType.Output, typeof (System.Object), Name = "value")]
		public Variable valueOut;

		/// <summary>
		/// With RequireReceiver, Unity logs an error when no component has a matching method, while
		/// DontRequireReceiver sends silently. The value is unboxed to the enum in In, so a null
		/// here throws instead of reaching Error.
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

			// Receivers run synchronously inside this call, before the echo assignments below.
			// Anything that reads this block's outputs during the send therefore still sees the
			// values from the previous run.
			rendererIn.SendMessage( (String)methodNameIn.Value , valueIn.Value , (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = rendererIn;
			ActivateTrigger();
		}
	}
}
