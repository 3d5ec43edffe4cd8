/*
 * Copies the float startRotation of the ParticleSystem in ParticleSystemIn to startrotationOut
 * when In runs, or sets errorMessage and fires Error if the input holds no live ParticleSystem.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Return startRotation (Single) property of ParticleSystem
    /// </summary>
    [VisualLogicBlock("startRotation", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return startRotation (Single) property of ParticleSystem")]
    public class ParticleSystemstartRotationGet : LogicBlock {
		public Variable ParticleSystemIn;
		public Variable startrotationOut;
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
		        // The value is boxed as float, so it can feed startRotationIn of
		        // ParticleSystemstartRotationSet, whose (float) cast accepts only that type; the
		        // parameterless trigger fires after the write.
		        startrotationOut.Value = ((ParticleSystem) ParticleSystemIn.Value).startRotation;
		        ActivateTrigger();
		    }
		}
    }
}
