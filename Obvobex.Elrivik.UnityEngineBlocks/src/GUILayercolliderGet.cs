/*
 * When In runs, takes the GUILayer on GUILayerIn, copies its collider property to colliderOut and
 * fires the default trigger. Otherwise it reports a fixed error string through errorMessage and
 * the Error trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return collider (Collider) property of GUILayer")]
	[VisualLogicBlock("collider", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	public class GUILayercolliderGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(Collider), Name = "collider")]
		public Variable colliderOut;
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
			// The "as" cast maps a non-GUILayer value to null.
			if (guiLayer == null)
			{
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				return;
			} 
			if(guiLayer != null)
			{
				// The output is assigned before ActivateTrigger, so its value is already in place
				// when the trigger fires.
				this.colliderOut.Value = guiLayer.collider;
				ActivateTrigger();
			}
		}
	}
}
