/*
 * Reads randomSeed, a uint, from the ParticleSystem in ParticleSystemIn into randomseedOut when In
 * is entered, or sets errorMessage and fires Error if the input holds no live ParticleSystem.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Return randomSeed (UInt32) property of ParticleSystem
    /// </summary>
    [VisualLogicBlock("randomSeed", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return randomSeed (UInt32) property of ParticleSystem")]
    public class ParticleSystemrandomSeedGet : LogicBlock {
		public Variable ParticleSystemIn;
		public Variable randomseedOut;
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
		    if(hasParticleSystem) {
		        // randomseedOut receives a boxed uint; unboxing it elsewhere as int would throw,
		        // while the (uint) cast in ParticleSystemrandomSeedSet accepts it unchanged.
		        randomseedOut.Value = ((ParticleSystem) ParticleSystemIn.Value).randomSeed;
		        ActivateTrigger();
		    }
		}
    }
}
