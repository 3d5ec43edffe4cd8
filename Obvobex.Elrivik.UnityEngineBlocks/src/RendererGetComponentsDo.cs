/*
 * Exposes Renderer.GetComponents(Type) as a logic block. The renderer on RendererIn and the type
 * on typeIn produce a Component array on result, and the type is echoed to typeOut. A missing
 * renderer instead writes a message to errorMessage and leaves through the Error trigger.
 * Otherwise the parameterless trigger fires only after all outputs are set, so they already hold
 * this call's values when it fires.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetComponents", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
	[VisualLogicBlockDescription ("Renderer.GetComponents()\r\n" +
	                              "\r\n" +
	                              "Input parameters:\r\n" +
	                              " - Renderer Instance (Renderer)\r\n" +
	                              " - type (Type)\r\n" +
	                              "\r\n" +
	                              "Output parameters:\r\n" +
	                              " - type (Type)\r\n" +
	                              " - result (Component[])\r\n")]
	public class RendererGetComponentsDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof (Renderer), Name = "Renderer Instance")]
		public Variable RendererIn;
		
		[Parameter(VariableType.Output, typeof (String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof (Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Output, typeof (Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Output, typeof (Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast plus Unity's overloaded == means that a null input, a value of another
			// type and a destroyed renderer all take the error path, and the early return leaves
			// the previous outputs untouched.
			Renderer rendererIn = RendererIn.Value as Renderer;
			if(rendererIn == null) {
				errorMessage.Value = "Renderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			result.Value = rendererIn.GetComponents( (Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
