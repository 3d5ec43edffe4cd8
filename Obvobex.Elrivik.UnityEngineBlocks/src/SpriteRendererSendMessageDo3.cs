/*
 * Wraps the SendMessage overload on a SpriteRenderer that takes a method name and
 * SendMessageOptions. In checks the renderer, calls the named method with no argument on the
 * renderer's GameObject, copies the name and options to their outputs, stores the renderer in
 * result and fires the parameterless trigger. A missing renderer gives the error text and the
 * Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;
    using System;
	
	#pragma warning disable 0219
	#pragma warning disable 0414
	#pragma warning disable 1591
	

	[VisualLogicBlock("SendMessage", "UnityEngine/SpriteRenderer", ParentName="[Inherited] SpriteRenderer Do")]
	[VisualLogicBlockDescription(@"SpriteRenderer.SendMessage()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class SpriteRendererSendMessageDo3 : LogicBlock {
		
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
			// With DontRequireReceiver, a name that no component implements is ignored; with
			// RequireReceiver, Unity logs an error. An empty options input throws in the unboxing
			// cast.
			SpriteRendererInInstance.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = SpriteRendererInInstance;
			ActivateTrigger();

		}

	}
}
