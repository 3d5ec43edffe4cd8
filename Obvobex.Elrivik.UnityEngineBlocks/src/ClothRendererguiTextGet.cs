/*
 * Reads a ClothRenderer's guiText into guitextOut. In copies the property for a valid renderer and
 * calls the argument-free ActivateTrigger; otherwise it writes errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Type = Obvobex.Elrivik.Runtime.VariableType;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlock("guiText", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of ClothRenderer")]
	public class ClothRendererguiTextGet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(Type.Output, typeof(UnityEngine.GUIText), Name = "guiText")]
		public Variable guitextOut;
		[Parameter(Type.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			// This name must match the string In passes to ActivateTrigger on failure.
			this.RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			UnityEngine.ClothRenderer clothRenderer = this.ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool isNotNull = clothRenderer != null;
			if(!isNotNull)
			{
				// Only the failure path writes errorMessage; success leaves any earlier message
				// untouched.
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				this.guitextOut.Value = clothRenderer.guiText;
				this.ActivateTrigger();
			}
		}
	}
}
