/*
 * Wraps Unity's BroadcastMessage on a SpriteRenderer as a visual logic block taking a method name,
 * one argument and SendMessageOptions. In checks the renderer, makes the call, then copies each
 * input to its matching output and stores the renderer in result before firing the parameterless
 * trigger. Without a renderer it writes the error text, fires Error and returns before any output
 * is touched.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;
    using System;
	
	#pragma warning disable 0219
	#pragma warning disable 0414
	#pragma warning disable 1591
	
	[Obsolete]
	[VisualLogicBlockDescription(@"SpriteRenderer.BroadcastMessage()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpriteRenderer", ParentName="[Inherited] SpriteRenderer Do")]
	public class SpriteRendererBroadcastMessageDo : LogicBlock {
		
		public Variable SpriteRendererIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name="parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Out, typeof(object), Name="parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name="options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name="options")]
		public Variable optionsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var SpriteRendererInInstance = SpriteRendererIn.Value as SpriteRenderer;
			if (SpriteRendererInInstance == null) {
				errorMessage.Value = "SpriteRenderer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// BroadcastMessage calls the named method on every MonoBehaviour of this renderer's
			// GameObject and of all its children. The options cast unboxes, so an empty options
			// input throws here and leaves the outputs and triggers untouched.
			SpriteRendererInInstance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			// BroadcastMessage returns nothing, so result carries the renderer itself.
			result.Value = SpriteRendererInInstance;
			ActivateTrigger();

		}

	}
}
