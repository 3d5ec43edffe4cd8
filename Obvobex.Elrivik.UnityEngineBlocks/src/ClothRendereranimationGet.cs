/*
 * Reads the animation component reference from a ClothRenderer held in an input variable and
 * writes it to an output. When the input holds no ClothRenderer, it sets an error message and
 * fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("animation", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return animation (Animation) property of ClothRenderer")]
    [Obsolete]
	public class ClothRendereranimationGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter (VariableType.Output, typeof(UnityEngine.Animation), Name = "animation")]
		public Variable animationOut;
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
			// The as cast turns both a null input and a value of any other type into null, so
			// either case takes the Error branch below.
			var ClothRenderer = ClothRendererIn.Value as UnityEngine.ClothRenderer;
			var isValid = ClothRenderer != null;
			if(!isValid) {
				errorMessage.Value = "ClothRenderer is NULL";
				ActivateTrigger ("Error");
			} else if(isValid) {
				animationOut.Value = ClothRenderer.animation;
				ActivateTrigger ();
			}
		}
	}
}
