/*
 * Gives the block graph access to a GUILayer's guiTexture property. In() casts GUILayerIn.Value,
 * writes the property to guitextureOut and fires the default trigger, or records an error and
 * fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiTexture", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	[System.Obsolete]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return guiTexture (GUITexture) property of GUILayer")]
	public class GUILayerguiTextureGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			GUILayer guiLayer = GUILayerIn.Value as GUILayer;
			// Covers null, wrong-type and destroyed inputs.
			if (guiLayer == null)
			{
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				return;
			} 
			if(guiLayer != null)
			{
				// Only the layer is null-checked, so whatever guiTexture returns, null included,
				// goes out through the normal trigger.
				this.guitextureOut.Value = guiLayer.guiTexture;
				ActivateTrigger();
			}
		}
	}
}
