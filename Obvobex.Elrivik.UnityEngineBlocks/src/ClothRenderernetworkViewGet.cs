/*
 * Reads a ClothRenderer's networkView into networkviewOut. In copies the property and calls the
 * argument-free ActivateTrigger for a valid renderer, and otherwise sets errorMessage and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Type = Obvobex.Elrivik.Runtime.VariableType;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("networkView", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[System.Obsolete]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of ClothRenderer")]
	public class ClothRenderernetworkViewGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(Type.Output, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;
		[Parameter(Type.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// A missing input and a wrong-typed one both cast to null, so both are reported
			// through Error.
			UnityEngine.ClothRenderer clothRenderer = this.ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool isNotNull = clothRenderer != null;
			if(!isNotNull)
			{
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// Not run on error, so networkviewOut then keeps its earlier value.
				this.networkviewOut.Value = clothRenderer.networkView;
				this.ActivateTrigger();
			}
		}
	}
}
