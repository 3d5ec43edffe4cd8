/*
 * Reads the rigidbody2D component reference from a ClothRenderer into an output variable. When the
 * input is not a ClothRenderer, it sets the usual error message and fires the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock ("rigidbody2D", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription ("Return rigidbody2D (Rigidbody2D) property of ClothRenderer")]
	public class ClothRendererrigidbody2DGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter (VariableType.Output, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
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
				ActivateTrigger ("Error");
			} else if(isValid) {
				// Whatever the property returns, null included, goes out on the normal path; only
				// the renderer itself is validated.
				rigidbody2dOut.Value = ClothRenderer.rigidbody2D;
				ActivateTrigger ();
			}
		}
	}
}
