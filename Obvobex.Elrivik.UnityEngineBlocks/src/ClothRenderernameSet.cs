/*
 * Sets a ClothRenderer's name from nameIn and passes the same renderer on through
 * ClothRendererOut. A non-ClothRenderer input instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Type = Obvobex.Elrivik.Runtime.VariableType;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/ClothRenderer", ParentName="[Inherited] ClothRenderer Set")]
	[VisualLogicBlockDescription("Sets name (String) property of ClothRenderer")]
	[System.Obsolete]
	public class ClothRenderernameSet : LogicBlock
	{
		public Variable ClothRendererIn;
		[Parameter(Type.Input, typeof(global::System.String), Name = "name")]
		public Variable nameIn;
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
				// The direct cast lets null through but throws on a non-string value, before
				// ClothRendererOut is written.
				clothRenderer.name = (global::System.String)this.nameIn.Value;
				// Hands the modified instance onward so later blocks can chain on it.
				this.ClothRendererOut.Value = clothRenderer;
				this.ActivateTrigger();
			}
		}
	}
}
