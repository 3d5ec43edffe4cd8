/*
 * Reads a ClothRenderer's collider2D into a graph output. In copies it to collider2dOut and calls
 * the argument-free ActivateTrigger, or, when no ClothRenderer arrives, sets errorMessage and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Type = Obvobex.Elrivik.Runtime.VariableType;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of ClothRenderer")]
	[VisualLogicBlock("collider2D", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	public class ClothRenderercollider2DGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(Type.Output, typeof(UnityEngine.Collider2D), Name = "collider2D")]
		public Variable collider2dOut;
		[Parameter(Type.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			// In fires Error by this exact name, so renaming either registration here breaks the
			// failure path.
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			UnityEngine.ClothRenderer clothRenderer = this.ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool isNotNull = clothRenderer != null;
			if(!isNotNull)
			{
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// Written only on success, so after an Error the output keeps its earlier value.
				this.collider2dOut.Value = clothRenderer.collider2D;
				this.ActivateTrigger();
			}
		}
	}
}
