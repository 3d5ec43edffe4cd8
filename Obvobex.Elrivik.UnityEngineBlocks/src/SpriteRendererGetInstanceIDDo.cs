/*
 * Returns a SpriteRenderer's Unity instance ID through a visual logic block. In checks the
 * renderer and writes GetInstanceID into the integer result output, then fires the parameterless
 * trigger. When no renderer is given, it sets the error text and fires Error.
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
	[VisualLogicBlock("GetInstanceID", "UnityEngine/SpriteRenderer", ParentName="[Inherited] SpriteRenderer Do")]
	[VisualLogicBlockDescription(@"SpriteRenderer.GetInstanceID()

Input parameters:
 - SpriteRenderer Instance (SpriteRenderer)

Output parameters:
 - result (Int32)
")]
	public class SpriteRendererGetInstanceIDDo : LogicBlock {
		
		public Variable SpriteRendererIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Out, typeof(int), Name="result")]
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
			// The ID identifies this renderer object, not its GameObject, so two components on one
			// GameObject give different values.
			result.Value = SpriteRendererInInstance.GetInstanceID();
			ActivateTrigger();

		}

	}
}
