/*
 * Wraps the name-only SendMessage overload on a SpriteRenderer as a visual logic block. In checks
 * the renderer, calls the named method with no argument on the renderer's GameObject, echoes the
 * name, stores the renderer in result and fires the parameterless trigger. With no renderer it
 * sets the error text and fires Error.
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
	[VisualLogicBlock("SendMessage", "UnityEngine/SpriteRenderer", ParentName="[Inherited] SpriteRenderer Do")]
	[VisualLogicBlockDescription(@"SpriteRenderer.SendMessage()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class SpriteRendererSendMessageDo2 : LogicBlock {
		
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
			// A non-string methodName makes this cast throw, so neither output is written and no
			// trigger fires.
			SpriteRendererInInstance.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = SpriteRendererInInstance;
			ActivateTrigger();

		}

	}
}
