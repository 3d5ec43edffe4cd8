/*
 * Reads the isVisible flag of a ClothRenderer into a Boolean output. A null or wrongly typed input
 * instead sets an error message and raises Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("isVisible", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return isVisible (Boolean) property of ClothRenderer")]
	public class ClothRendererisVisibleGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter (VariableType.Output, typeof(Boolean), Name = "isVisible")]
		public Variable isvisibleOut;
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
			var ClothRenderer = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			var isValid = ClothRenderer != null;
			if(!isValid) {
				errorMessage.Value = "ClothRenderer is NULL";
				// Only errorMessage is written on this path.
				ActivateTrigger ("Error");
			} else if(isValid) {
				isvisibleOut.Value = ClothRenderer.isVisible;
				ActivateTrigger ();
			}
		}
	}
}
