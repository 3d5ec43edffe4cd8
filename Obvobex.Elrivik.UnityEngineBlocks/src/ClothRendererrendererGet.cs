/*
 * Reads the renderer property of a ClothRenderer into rendererOut. In either copies it and calls
 * the argument-free ActivateTrigger, or sets errorMessage and fires Error when the input isn't a
 * ClothRenderer.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Type = Obvobex.Elrivik.Runtime.VariableType;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderer", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[System.Obsolete]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of ClothRenderer")]
	public class ClothRendererrendererGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(Type.Output, typeof(UnityEngine.Renderer), Name = "renderer")]
		public Variable rendererOut;
		[Parameter(Type.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			// Must match the string In passes to ActivateTrigger when the cast fails.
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
				// Only this path writes rendererOut, so after an Error it keeps its old value.
				this.rendererOut.Value = clothRenderer.renderer;
				this.ActivateTrigger();
			}
		}
	}
}
