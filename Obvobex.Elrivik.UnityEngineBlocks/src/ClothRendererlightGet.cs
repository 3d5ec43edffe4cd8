/*
 * Returns the light component reference of a ClothRenderer through an output variable. When no
 * ClothRenderer is supplied, it sets an error message and fires the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("light", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return light (Light) property of ClothRenderer")]
    [Obsolete]
	public class ClothRendererlightGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter (VariableType.Output, typeof(UnityEngine.Light), Name = "light")]
		public Variable lightOut;
		[Parameter (VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Null and values that are not a ClothRenderer both yield null from the as cast and
			// are reported with the same message.
			var ClothRenderer = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			var isValid = ClothRenderer != null;
			if(!isValid) {
				errorMessage.Value = "ClothRenderer is NULL";
				ActivateTrigger ("Error");
			} else if(isValid) {
				lightOut.Value = ClothRenderer.light;
				ActivateTrigger ();
			}
		}
	}
}
