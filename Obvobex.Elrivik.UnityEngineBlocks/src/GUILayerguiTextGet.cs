/*
 * When the In entry trigger runs, fetches the guiText property of the GUILayer on GUILayerIn into
 * guitextOut and fires the default output. With no usable layer, it writes an error message and
 * fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return guiText (GUIText) property of GUILayer")]
	[VisualLogicBlock("guiText", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	[System.Obsolete]
	public class GUILayerguiTextGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Exit and Error are the block's two outputs, and each call to In() reaches exactly
			// one of them.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			GUILayer guiLayer = GUILayerIn.Value as GUILayer;
			// This covers missing, mistyped and destroyed inputs.
			if (guiLayer == null)
			{
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				return;
			} 
			if(guiLayer != null)
			{
				this.guitextOut.Value = guiLayer.guiText;
				ActivateTrigger();
			}
		}
	}
}
