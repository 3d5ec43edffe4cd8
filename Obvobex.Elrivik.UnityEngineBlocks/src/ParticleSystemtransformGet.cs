/*
 * Reads the transform property of the ParticleSystem in ParticleSystemIn into transformOut when In
 * is entered, or writes errorMessage and fires Error when no live ParticleSystem is present.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("transform", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of ParticleSystem")]
    [Obsolete()]
    public class ParticleSystemtransformGet : LogicBlock {
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(Transform), Name="transform")]
		public Variable transformOut;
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
		        // The cast cannot fail here because hasParticleSystem already proved the value is
		        // a ParticleSystem; the parameterless ActivateTrigger then continues the flow with
		        // transformOut set.
		        transformOut.Value = ((ParticleSystem) ParticleSystemIn.Value).transform;
		        ActivateTrigger();
		    }
		}
    }
}
