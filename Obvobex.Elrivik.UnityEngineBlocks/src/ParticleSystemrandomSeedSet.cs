/*
 * Writes randomSeedIn into randomSeed of the ParticleSystem in ParticleSystemIn when In runs, then
 * outputs that same instance through ParticleSystemOut; no usable ParticleSystem means
 * errorMessage is set and Error fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Sets randomSeed (UInt32) property of ParticleSystem
    /// </summary>
    [VisualLogicBlock("randomSeed", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
    [VisualLogicBlockDescription("Sets randomSeed (UInt32) property of ParticleSystem")]
    public class ParticleSystemrandomSeedSet : LogicBlock {
		public Variable ParticleSystemIn;
		public Variable randomSeedIn;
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
		    // The (uint) cast unboxes, so randomSeedIn must hold a boxed uint; a boxed int 42
		    // throws InvalidCastException, and the property, ParticleSystemOut and triggers are
		    // left untouched.
		    if(hasParticleSystem) {
		        ((ParticleSystem) ParticleSystemIn.Value).randomSeed = (uint) randomSeedIn.Value;
		        ParticleSystemOut.Value = (ParticleSystem) ParticleSystemIn.Value;
		        ActivateTrigger();
		    }
		}
    }
}
