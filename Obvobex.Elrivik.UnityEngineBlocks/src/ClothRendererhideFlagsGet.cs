/*
 * Reads a ClothRenderer's hideFlags into hideflagsOut. In copies the flag value and calls the
 * argument-free ActivateTrigger when the input is a ClothRenderer, and otherwise sets errorMessage
 * and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Type = Obvobex.Elrivik.Runtime.VariableType;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hideFlags", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[System.Obsolete]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ClothRenderer")]
	public class ClothRendererhideFlagsGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(Type.Output, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter(Type.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			// In fires the failure output by this exact name, so the two strings must agree.
			this.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// The as cast turns a missing or wrong-typed input into null.
			UnityEngine.ClothRenderer clothRenderer = this.ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool isNotNull = clothRenderer != null;
			if(!isNotNull)
			{
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				this.hideflagsOut.Value = clothRenderer.hideFlags;
				this.ActivateTrigger();
			}
		}
	}
}
