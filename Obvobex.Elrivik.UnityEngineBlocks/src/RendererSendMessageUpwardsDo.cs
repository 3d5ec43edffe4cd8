/*
 * Forwards a call to Renderer.SendMessageUpwards with a method name, an argument and options.
 * Unity calls the named method on every MonoBehaviour of the renderer's GameObject and then on
 * each ancestor up to the root. Inputs are echoed to matching outputs, and the renderer goes to
 * result. A null or destroyed renderer sets errorMessage and fires Error without sending. On
 * success the outputs are written only after the send returns, and then the parameterless trigger
 * fires.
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
	                              " - value (Object)\r\n" +
	                              " - options (SendMessageOptions)\r\n" +
	                              "\r\n" +
	                              "Output parameters:\r\n" +
	                              " - methodName (String)\r\n" +
	                              " - value (System.Object)\r\n" +
	                              " - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class RendererSendMessageUpwardsDo : LogicBlock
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
		/// This value is unboxed in In as SendMessageOptions, so it must hold an enum value. With
		/// RequireReceiver, Unity logs an error when no object in the chain has the method.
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

			// For example, if a renderer sits on a child object and its parent has a handler named
			// methodName, the parent's handler runs, as does any handler on the child itself.
			rendererIn.SendMessageUpwards( (String)methodNameIn.Value , valueIn.Value , (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = rendererIn;
			ActivateTrigger();
		}
	}
}
