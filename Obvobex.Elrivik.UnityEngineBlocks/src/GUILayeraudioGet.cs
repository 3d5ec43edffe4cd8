/*
 * Exposes a GUILayer's audio component as a block output. In() casts the value on GUILayerIn,
 * writes its audio property to audioOut and fires the default trigger, or falls back to the Error
 * trigger with a message.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return audio (AudioSource) property of GUILayer")]
	[VisualLogicBlock("audio", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	[System.Obsolete]
	public class GUILayeraudioGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;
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
			// The "as" cast turns a wrong input type into null.
			if (guiLayer == null)
			{
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				return;
			} 
			if(guiLayer != null)
			{
				// Only the layer is null-checked, so a null audio result is still written and
				// leaves through the normal trigger.
				this.audioOut.Value = guiLayer.audio;
				ActivateTrigger();
			}
		}
	}
}
