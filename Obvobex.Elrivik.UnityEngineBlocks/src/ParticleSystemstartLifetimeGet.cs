/*
 * Reads the float startLifetime from the ParticleSystem in ParticleSystemIn into startlifetimeOut
 * when In is entered; with no live ParticleSystem it writes errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Return startLifetime (Single) property of ParticleSystem
    /// </summary>
    [VisualLogicBlock("startLifetime", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return startLifetime (Single) property of ParticleSystem")]
    public class ParticleSystemstartLifetimeGet : LogicBlock {
		public Variable ParticleSystemIn;
		public Variable startlifetimeOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
		    // An empty input, a non-ParticleSystem value and a destroyed ParticleSystem all make
		    // this false, the last through Unity's overloaded != on UnityEngine.Object.
		    bool hasParticleSystem = (ParticleSystemIn.Value as ParticleSystem) != null;
		    if ((!hasParticleSystem))
		    {
		        this.errorMessage.Value = "ParticleSystem is NULL";
		        this.ActivateTrigger("Error");
		        return;
		    }
		    if(hasParticleSystem) {
		        startlifetimeOut.Value = ((ParticleSystem) ParticleSystemIn.Value).startLifetime;
		        ActivateTrigger();
		    }
		}
    }
}
