/*
 * Reads the animation property of the ParticleSystem in ParticleSystemIn into animationOut when In
 * is entered, or sets errorMessage and fires Error if no ParticleSystem is there.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("animation", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of ParticleSystem")]
    [Obsolete()]
    public class ParticleSystemanimationGet : LogicBlock {
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(Animation), Name="animation")]
		public Variable animationOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
		    // The as cast gives null for an empty input or a value of another type, and Unity's !=
		    // also treats a destroyed object as null; each of these takes the Error path.
		    bool hasParticleSystem = (ParticleSystemIn.Value as ParticleSystem) != null;
		    if ((!hasParticleSystem))
		    {
		        this.errorMessage.Value = "ParticleSystem is NULL";
		        this.ActivateTrigger("Error");
		        return;
		    }
		    if(hasParticleSystem) {
		        animationOut.Value = ((ParticleSystem) ParticleSystemIn.Value).animation;
		        ActivateTrigger();
		    }
		}
    }
}
