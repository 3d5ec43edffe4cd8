/*
 * Surfaces the particleEmitter property of a GUILayer. In() casts the value on GUILayerIn, stores
 * guiLayer.particleEmitter on particleemitterOut and fires the default trigger; a missing layer
 * sets errorMessage and fires the Error trigger instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.Obsolete]
	[VisualLogicBlock("particleEmitter", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of GUILayer")]
	public class GUILayerparticleEmitterGet : LogicBlock
	{
		public Variable GUILayerIn;
		[Parameter(VariableType.Output, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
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
			// A wrong input type reaches this branch because "as" returns null.
			if (guiLayer == null)
			{
				// This path ends with return, so particleemitterOut is not touched and only the
				// Error output fires.
				errorMessage.Value = "GUILayer is NULL";
				ActivateTrigger("Error");
				return;
			} 
			if(guiLayer != null)
			{
				// Assigning before ActivateTrigger means the new value is already on the output
				// when the trigger fires.
				this.particleemitterOut.Value = guiLayer.particleEmitter;
				ActivateTrigger();
			}
		}
	}
}
