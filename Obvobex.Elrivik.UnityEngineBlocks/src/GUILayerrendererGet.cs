/*
 * Reads the renderer property of the GUILayer passed on GUILayerIn, writes it to rendererOut and
 * fires the default trigger. If there is no usable layer, it puts a fixed message in errorMessage
 * and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderer", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return renderer (Renderer) property of GUILayer")]
	[System.Obsolete]
	public class GUILayerrendererGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;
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
			// It catches null, a non-GUILayer value, and destroyed objects alike.
			if (guiLayer == null)
			{
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				// Returning here stops the property read below from running on a null layer.
				return;
			} 
			if(guiLayer != null)
			{
				// The value is set on rendererOut before the trigger fires, so it is in place when
				// the trigger fires.
				this.rendererOut.Value = guiLayer.renderer;
				ActivateTrigger();
			}
		}
	}
}
