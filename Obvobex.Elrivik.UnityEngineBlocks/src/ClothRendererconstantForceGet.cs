/*
 * Exposes a ClothRenderer's constantForce to a logic graph. In casts ClothRendererIn; a match
 * writes constantforceOut and calls the argument-free ActivateTrigger, and anything else sets
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Type = Obvobex.Elrivik.Runtime.VariableType;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("constantForce", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[System.Obsolete]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of ClothRenderer")]
	public class ClothRendererconstantForceGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(Type.Output, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		[Parameter(Type.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			// Registered under the same string that In later passes to ActivateTrigger, so the two
			// must stay identical.
			this.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// An input that is missing or of another type casts to null and fails the check below.
			UnityEngine.ClothRenderer clothRenderer = this.ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool isNotNull = clothRenderer != null;
			if(!isNotNull)
			{
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				this.constantforceOut.Value = clothRenderer.constantForce;
				this.ActivateTrigger();
			}
		}
	}
}
