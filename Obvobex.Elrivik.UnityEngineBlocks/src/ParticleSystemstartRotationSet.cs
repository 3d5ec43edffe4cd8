/*
 * Assigns startRotationIn to startRotation of the ParticleSystem in ParticleSystemIn when In runs
 * and forwards that instance through ParticleSystemOut; with no usable ParticleSystem,
 * errorMessage is set and Error fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Sets startRotation (Single) property of ParticleSystem
    /// </summary>
    [VisualLogicBlock("startRotation", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
    [VisualLogicBlockDescription("Sets startRotation (Single) property of ParticleSystem")]
    public class ParticleSystemstartRotationSet : LogicBlock {
		public Variable ParticleSystemIn;
		public Variable startRotationIn;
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
		    // The property is written before ParticleSystemOut is set, so the forwarded instance
		    // already has the new rotation; the (float) unboxing cast throws for a boxed int or
		    // double, skipping both writes and all triggers.
		    if(hasParticleSystem) {
		        ((ParticleSystem) ParticleSystemIn.Value).startRotation = (float) startRotationIn.Value;
		        ParticleSystemOut.Value = (ParticleSystem) ParticleSystemIn.Value;
		        ActivateTrigger();
		    }
		}
    }
}
