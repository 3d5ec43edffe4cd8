/*
 * Reads the networkView property of the GUILayer arriving on GUILayerIn and hands it to
 * networkviewOut before firing the default trigger. When the cast or Unity's null check fails, it
 * writes a fixed error string and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return networkView (NetworkView) property of GUILayer")]
	[System.Obsolete]
	[VisualLogicBlock("networkView", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	public class GUILayernetworkViewGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut;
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
			// Unity equality also treats destroyed components as null here.
			if (guiLayer == null)
			{
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				return;
			} 
			if(guiLayer != null)
			{
				// The property is read only after the null check, and its result is passed on
				// unchecked, even if it is null.
				this.networkviewOut.Value = guiLayer.networkView;
				ActivateTrigger();
			}
		}
	}
}
