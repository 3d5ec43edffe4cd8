/*
 * Copies the int maxParticles from the ParticleSystem in ParticleSystemIn to maxparticlesOut when
 * In runs, or writes errorMessage and fires Error when no live ParticleSystem is given.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Return maxParticles (Int32) property of ParticleSystem
    /// </summary>
    [VisualLogicBlock("maxParticles", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return maxParticles (Int32) property of ParticleSystem")]
    public class ParticleSystemmaxParticlesGet : LogicBlock {
		public Variable ParticleSystemIn;
		public Variable maxparticlesOut;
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
		        // The int is boxed into maxparticlesOut; the parameterless ActivateTrigger runs
		        // only after this write, so the flow continues with the value already in place.
		        maxparticlesOut.Value = ((ParticleSystem) ParticleSystemIn.Value).maxParticles;
		        ActivateTrigger();
		    }
		}
    }
}
