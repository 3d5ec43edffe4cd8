/*
 * Publishes the GameObject that a GUILayer is attached to. In() reads the layer from GUILayerIn,
 * writes guiLayer.gameObject to gameobjectOut and fires the default trigger; if the layer is
 * unusable, it falls back to errorMessage and the Error trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("gameObject", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return gameObject (GameObject) property of GUILayer")]
	[System.Obsolete]
	public class GUILayergameObjectGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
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
			// Unity's overloaded equality treats destroyed components as null.
			if (guiLayer == null)
			{
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				return;
			} 
			if(guiLayer != null)
			{
				// For a live component, gameObject returns the GameObject that the layer sits on.
				this.gameobjectOut.Value = guiLayer.gameObject;
				ActivateTrigger();
			}
		}
	}
}
