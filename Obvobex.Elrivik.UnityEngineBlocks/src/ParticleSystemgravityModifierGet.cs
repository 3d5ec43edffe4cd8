/*
 * Reads gravityModifier, a float, from the ParticleSystem in ParticleSystemIn and puts it in
 * gravitymodifierOut when In runs; a missing, mistyped or destroyed input sets errorMessage and
 * fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Return gravityModifier (Single) property of ParticleSystem
    /// </summary>
    [VisualLogicBlock("gravityModifier", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return gravityModifier (Single) property of ParticleSystem")]
    public class ParticleSystemgravityModifierGet : LogicBlock {
		public Variable ParticleSystemIn;
		public Variable gravitymodifierOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Declares the Exit and Error outputs; In fires Error by name on a bad input and uses the
		/// parameterless ActivateTrigger on success.
		/// </summary>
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
		        gravitymodifierOut.Value = ((ParticleSystem) ParticleSystemIn.Value).gravityModifier;
		        ActivateTrigger();
		    }
		}
    }
}
