/*
 * Wraps Unity's BroadcastMessage on a SpriteRenderer with a method name and one argument, using
 * the overload without SendMessageOptions. In checks the renderer, makes the call, copies both
 * inputs to their outputs, stores the renderer in result and fires the parameterless trigger. With
 * no renderer it sets the error text, fires Error and returns early.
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
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpriteRenderer", ParentName="[Inherited] SpriteRenderer Do")]
	[Obsolete]
	public class SpriteRendererBroadcastMessageDo1 : LogicBlock {
		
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
			// With no options passed, Unity requires a receiver by default, so a name that nothing
			// on the GameObject or its children implements logs an error rather than throwing.
			SpriteRendererInInstance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = SpriteRendererInInstance;
			ActivateTrigger();

		}

	}
}
