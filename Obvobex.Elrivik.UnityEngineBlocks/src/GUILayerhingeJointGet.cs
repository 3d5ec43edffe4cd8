/*
 * Reads hingeJoint from the GUILayer given on GUILayerIn, places it on hingejointOut and fires the
 * default output trigger. An unusable input sets errorMessage to a fixed text and fires the Error
 * trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("hingeJoint", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	[System.Obsolete]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of GUILayer")]
	public class GUILayerhingeJointGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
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
			// Covers a missing, mistyped or destroyed input.
			if (guiLayer == null)
			{
				// The text is fixed, so an Error handler cannot tell a null input from a wrongly
				// typed or destroyed one.
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				return;
			} 
			if(guiLayer != null)
			{
				this.hingejointOut.Value = guiLayer.hingeJoint;
				ActivateTrigger();
			}
		}
	}
}
