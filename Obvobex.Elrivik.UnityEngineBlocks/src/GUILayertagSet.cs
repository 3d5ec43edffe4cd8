/*
 * Sets the tag of the GUILayer on GUILayerIn to the string on tagIn, then passes the same layer on
 * through GUILayerOut and fires the default trigger. Without a usable layer, it writes an error
 * message and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tag", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Set")]
	[System.Obsolete]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets tag (String) property of GUILayer")]
	public class GUILayertagSet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Input, typeof(string), Name = "tag")]
		public Variable tagIn;
		public Variable GUILayerOut;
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
			// The input is missing, mistyped or destroyed.
			if (guiLayer == null) {
				errorMessage.Value = "GUILayer is NULL";
				base.ActivateTrigger ("Error");
			
			} 
			// The error branch above has no return, so this check is what keeps the set from
			// running on a null layer.
			if (guiLayer != null) {
				// The cast throws InvalidCastException if tagIn holds a non-string, and Unity
				// throws if the tag is not defined in the project's tag list.
				guiLayer.tag = (string)tagIn.Value;
				// The same layer object is passed on, so later blocks can keep working on it.
				this.GUILayerOut.Value = guiLayer;
				base.ActivateTrigger ();
			}
		}
	}
}
