/*
 * Wraps the SendMessageUpwards overload on a SpriteRenderer that takes a method name and
 * SendMessageOptions. In checks the renderer, sends the message, copies the name and options to
 * their outputs, stores the renderer in result and fires the parameterless trigger. A missing
 * renderer sets the error text, fires Error and returns before the call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using UnityEngine;
	using Obvobex.Elrivik;
	using Obvobex.Elrivik.Runtime;
    using System;
	
	#pragma warning disable 0219
	#pragma warning disable 0414
	#pragma warning disable 1591
	


	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SpriteRenderer", ParentName="[Inherited] SpriteRenderer Do")]
	[VisualLogicBlockDescription(@"SpriteRenderer.SendMessageUpwards()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class SpriteRendererSendMessageUpwardsDo3 : LogicBlock {
		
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
			// SendMessageUpwards calls the method on the renderer's GameObject and then on every
			// ancestor up the hierarchy. An empty options input throws in the unboxing cast,
			// leaving the outputs unset and no trigger fired.
			SpriteRendererInInstance.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = SpriteRendererInInstance;
			ActivateTrigger();

		}

	}
}
