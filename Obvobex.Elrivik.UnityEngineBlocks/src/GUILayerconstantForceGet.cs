/*
 * Outputs the constantForce property of a GUILayer. In() takes the layer from GUILayerIn, stores
 * the property on constantforceOut and fires the default trigger; if the layer is missing, it sets
 * errorMessage and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlock("constantForce", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return constantForce (ConstantForce) property of GUILayer")]
	public class GUILayerconstantForceGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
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
			// Unity's overloaded equality also reports destroyed components as null.
			if (guiLayer == null)
			{
				errorMessage.Value = "GUILayer is NULL";
				// The early return keeps the property read below from running on a null layer,
				// where it would throw.
				ActivateTrigger("Error");
				return;
			} 
			if(guiLayer != null)
			{
				this.constantforceOut.Value = guiLayer.constantForce;
				ActivateTrigger();
			}
		}
	}
}
