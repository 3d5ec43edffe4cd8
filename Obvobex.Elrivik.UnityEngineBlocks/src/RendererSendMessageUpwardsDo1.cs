/*
 * Two-argument form of Renderer.SendMessageUpwards. The named method is invoked with value on the
 * renderer's GameObject and each of its ancestors, using Unity's default options, which require a
 * receiver. methodName and value are echoed to outputs, and the renderer goes to result. A null or
 * destroyed renderer takes Error with a message and sends nothing; success fires the parameterless
 * trigger.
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
	                              " - value (Object)\r\n" +
	                              "\r\n" +
	                              "Output parameters:\r\n" +
	                              " - methodName (String)\r\n" +
	                              " - value (System.Object)\r\n")]
	[Obsolete]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	public class RendererSendMessageUpwardsDo1 : LogicBlock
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
			// The as cast plus Unity's overloaded == treat null, other-typed and destroyed inputs
			// alike. The early return leaves every output from the previous run untouched.
			Renderer rendererIn = RendererIn.Value as Renderer;
			if(rendererIn == null) {
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The call is synchronous, so every receiver up the hierarchy has run before the echo
			// assignments below execute.
			rendererIn.SendMessageUpwards( (String)methodNameIn.Value ,  valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = rendererIn;
			ActivateTrigger();
		}
	}
}
