/*
 * Reads the animation property of the GUILayer supplied on GUILayerIn and puts it on animationOut
 * when the In entry trigger runs. If there is no usable layer, it writes a fixed message to
 * errorMessage and fires the Error trigger instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return animation (Animation) property of GUILayer")]
	[VisualLogicBlock("animation", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	public class GUILayeranimationGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
		public Variable animationOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Both output triggers are registered up front: In() fires Error by name, and
			// otherwise it fires the unnamed default trigger.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			GUILayer guiLayer = GUILayerIn.Value as GUILayer;
			// This is the null, wrong-type or destroyed-object case.
			if (guiLayer == null)
			{
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				return;
			} 
			if(guiLayer != null)
			{
				this.animationOut.Value = guiLayer.animation;
				ActivateTrigger();
			}
		}
	}
}
