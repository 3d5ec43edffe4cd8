/*
 * Wraps Unity's SendMessage on a SpriteRenderer with a method name, one value and
 * SendMessageOptions. In checks the renderer, makes the call, copies each input to its matching
 * output and stores the renderer in result before firing the parameterless trigger. A missing
 * renderer sets the error text, fires Error and returns, so no call is made and no output changes.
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
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class SpriteRendererSendMessageDo : LogicBlock {
		
		public Variable SpriteRendererIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name="value")]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(object), Name="value")]
		public Variable valueOut;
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
			// Unlike BroadcastMessage, SendMessage reaches only the MonoBehaviours on this
			// renderer's own GameObject, not its children. An empty options input makes the
			// unboxing cast throw before any output is written.
			SpriteRendererInInstance.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = SpriteRendererInInstance;
			ActivateTrigger();

		}

	}
}
