/*
 * Writes startLifetimeIn into startLifetime of the ParticleSystem in ParticleSystemIn when In
 * runs, then sends that same instance out through ParticleSystemOut; a missing ParticleSystem sets
 * errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Sets startLifetime (Single) property of ParticleSystem
    /// </summary>
    [VisualLogicBlock("startLifetime", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
    [VisualLogicBlockDescription("Sets startLifetime (Single) property of ParticleSystem")]
    public class ParticleSystemstartLifetimeSet : LogicBlock {
		public Variable ParticleSystemIn;
		public Variable startLifetimeIn;
		public Variable ParticleSystemOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
		    bool hasParticleSystem = (ParticleSystemIn.Value as ParticleSystem) != null;
		    if ((!hasParticleSystem))
		    {
		        this.errorMessage.Value = "ParticleSystem is NULL";
		        this.ActivateTrigger("Error");
		        return;
		    }
		    // The (float) cast unboxes, so startLifetimeIn must be a boxed float: 5f works, but a
		    // boxed int 5 or double 5.0 throws InvalidCastException before any write or trigger.
		    if(hasParticleSystem) {
		        ((ParticleSystem) ParticleSystemIn.Value).startLifetime = (float) startLifetimeIn.Value;
		        ParticleSystemOut.Value = (ParticleSystem) ParticleSystemIn.Value;
		        ActivateTrigger();
		    }
		}
    }
}
