/*
 * When In fires, gets the camera of a GUILayer, places it on cameraOut and fires the default
 * trigger. A null or unusable input writes an error message and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlock("camera", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return camera (Camera) property of GUILayer")]
	public class GUILayercameraGet : LogicBlock
	{
		public Variable GUILayerIn;
		public Variable cameraOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			UnityEngine.GUILayer guiLayer = GUILayerIn.Value as UnityEngine.GUILayer;
			// The "as" cast and Unity's null check send a wrong type or a destroyed object here too.
			if (guiLayer == null) {
				errorMessage.Value = "GUILayer is NULL";
				base.ActivateTrigger ("Error");
			
			} 
			// The error branch above does not return, so this second check is what keeps a failed
			// input from reaching the property read.
			if (guiLayer != null) {
				this.cameraOut.Value = guiLayer.camera;
				base.ActivateTrigger ();
			}
		}
	}
}
