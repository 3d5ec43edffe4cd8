/*
 * When In runs, returns the light property of the GUILayer on GUILayerIn through lightOut and the
 * default trigger. Without a usable layer, it writes an error message and fires Error instead, so
 * each run ends on exactly one of the two registered outputs.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlock("light", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return light (Light) property of GUILayer")]
	public class GUILayerlightGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(Light), Name = "light")]
		public Variable lightOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			UnityEngine.GUILayer guiLayer = GUILayerIn.Value as UnityEngine.GUILayer;
			// A wrong input type also lands here, because "as" yields null.
			if (guiLayer == null)
			{
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				// lightOut is not written on this path; only errorMessage changes before Error
				// fires.
				return;
			} 
			if(guiLayer != null)
			{
				this.lightOut.Value = guiLayer.light;
				ActivateTrigger();
			}
		}
	}
}
