/*
 * Sets maxParticles on the ParticleSystem in ParticleSystemIn from maxParticlesIn when In runs and
 * hands the same instance to ParticleSystemOut; a missing or destroyed ParticleSystem sets
 * errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Sets maxParticles (Int32) property of ParticleSystem
    /// </summary>
    [VisualLogicBlock("maxParticles", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
    [VisualLogicBlockDescription("Sets maxParticles (Int32) property of ParticleSystem")]
    public class ParticleSystemmaxParticlesSet : LogicBlock {
		public Variable ParticleSystemIn;
		public Variable maxParticlesIn;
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
		    // The (int) cast unboxes, so maxParticlesIn must carry a boxed int; a boxed long or a
		    // float such as 100f throws InvalidCastException, leaving ParticleSystemOut unset and
		    // firing no trigger.
		    if(hasParticleSystem) {
		        ((ParticleSystem) ParticleSystemIn.Value).maxParticles = (int) maxParticlesIn.Value;
		        ParticleSystemOut.Value = (ParticleSystem) ParticleSystemIn.Value;
		        ActivateTrigger();
		    }
		}
    }
}
