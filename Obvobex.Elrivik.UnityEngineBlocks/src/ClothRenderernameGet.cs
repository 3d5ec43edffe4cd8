/*
 * Reads a ClothRenderer's name into the string output nameOut. In copies it and calls the
 * argument-free ActivateTrigger, or sets errorMessage and fires Error when the input is not a
 * ClothRenderer.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Type = Obvobex.Elrivik.Runtime.VariableType;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlock("name", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription("Return name (String) property of ClothRenderer")]
	public class ClothRenderernameGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(Type.Output, typeof(global::System.String), Name = "name")]
		public Variable nameOut;
		[Parameter(Type.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			// Both outputs are registered before In runs, and In names Error by this same string.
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
				// Only this path writes errorMessage, so a successful call keeps the previous
				// text.
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				this.nameOut.Value = clothRenderer.name;
				this.ActivateTrigger();
			}
		}
	}
}
