/*
 * Sets a ClothRenderer's tag from tagIn and forwards the same renderer through ClothRendererOut.
 * When the input is not a ClothRenderer, it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Type = Obvobex.Elrivik.Runtime.VariableType;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlock("tag", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of ClothRenderer")]
	public class ClothRenderertagSet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(Type.Input, typeof(global::System.String), Name = "tag")]
		public Variable tagIn;
		public Variable ClothRendererOut;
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
			UnityEngine.ClothRenderer clothRenderer = this.ClothRendererIn.Value as UnityEngine.ClothRenderer;
			bool isNotNull = clothRenderer != null;
			if(!isNotNull)
			{
				this.errorMessage.Value = "ClothRenderer is NULL";
				this.ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// A null tagIn passes this cast, but any non-string value throws here before
				// ClothRendererOut is set.
				clothRenderer.tag = (global::System.String)this.tagIn.Value;
				// Forwards the same instance, now carrying the new tag, so later blocks can keep
				// working on it.
				this.ClothRendererOut.Value = clothRenderer;
				this.ActivateTrigger();
			}
		}
	}
}
