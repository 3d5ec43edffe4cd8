/*
 * Wraps the BroadcastMessage overload for a SpriteRenderer that takes a method name and
 * SendMessageOptions but no argument. In checks the renderer, broadcasts, copies the name and
 * options to their outputs, stores the renderer in result and fires the parameterless trigger. A
 * missing renderer yields the error text and the Error trigger instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;
    using System;
	
	#pragma warning disable 0219
	#pragma warning disable 0414
	#pragma warning disable 1591
	

	[VisualLogicBlockDescription(@"SpriteRenderer.BroadcastMessage()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpriteRenderer", ParentName="[Inherited] SpriteRenderer Do")]
	public class SpriteRendererBroadcastMessageDo3 : LogicBlock {
		
		public Variable SpriteRendererIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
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
			// DontRequireReceiver lets the call pass silently when no component on the GameObject
			// or its children has the method, while RequireReceiver makes Unity log an error. An
			// empty options input fails the unboxing cast.
			SpriteRendererInInstance.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = SpriteRendererInInstance;
			ActivateTrigger();

		}

	}
}
