/*
 * Reads the gameObject of a ClothRenderer into gameobjectOut. In either copies the property and
 * calls the argument-free ActivateTrigger, or sets errorMessage and fires Error when the input
 * isn't a ClothRenderer.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Type = Obvobex.Elrivik.Runtime.VariableType;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlock("gameObject", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of ClothRenderer")]
	public class ClothRenderergameObjectGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(Type.Output, typeof(UnityEngine.GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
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
			// as returns null rather than throwing, so a wrong-typed input reaches the Error
			// branch instead of raising an exception.
			UnityEngine.ClothRenderer clothRenderer = this.ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool isNotNull = clothRenderer != null;
			if(!isNotNull)
			{
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// Not reached on error, so gameobjectOut then keeps its previous value.
				this.gameobjectOut.Value = clothRenderer.gameObject;
				this.ActivateTrigger();
			}
		}
	}
}
