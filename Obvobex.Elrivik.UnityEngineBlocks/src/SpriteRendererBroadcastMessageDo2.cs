/*
 * Wraps the name-only BroadcastMessage overload on a SpriteRenderer as a visual logic block. In
 * checks the renderer, broadcasts with no argument, echoes the method name to its output, stores
 * the renderer in result and fires the parameterless trigger. Without a renderer it sets the error
 * text, fires Error and returns.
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

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SpriteRenderer", ParentName="[Inherited] SpriteRenderer Do")]
	public class SpriteRendererBroadcastMessageDo2 : LogicBlock {
		
		public Variable SpriteRendererIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name="methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name="methodName")]
		public Variable methodNameOut;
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
			// The string cast passes an empty methodName input through as null, but throws if the
			// input holds a non-string value.
			SpriteRendererInInstance.BroadcastMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = SpriteRendererInInstance;
			ActivateTrigger();

		}

	}
}
