/*
 * Outputs the tag string of a GUILayer when In runs, taking the layer from GUILayerIn and writing
 * its tag to tagOut before firing the default trigger. Without a usable layer, it sets
 * errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tag", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return tag (String) property of GUILayer")]
	[System.Obsolete]
	public class GUILayertagGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(string), Name = "tag")]
		public Variable tagOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			GUILayer guiLayer = GUILayerIn.Value as GUILayer;
			// The "as" cast sends a wrong input type here too.
			if (guiLayer == null)
			{
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				return;
			} 
			if(guiLayer != null)
			{
				// Component.tag reads the tag of the GameObject that the layer is attached to.
				this.tagOut.Value = guiLayer.tag;
				ActivateTrigger();
			}
		}
	}
}
