/*
 * Writes gravityModifierIn onto the ParticleSystem in ParticleSystemIn when In runs, then passes
 * that same instance on through ParticleSystemOut; with no usable ParticleSystem it sets
 * errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Sets gravityModifier (Single) property of ParticleSystem
    /// </summary>
    [VisualLogicBlock("gravityModifier", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
    [VisualLogicBlockDescription("Sets gravityModifier (Single) property of ParticleSystem")]
    public class ParticleSystemgravityModifierSet : LogicBlock {
		public Variable ParticleSystemIn;
		public Variable gravityModifierIn;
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
		    // The (float) cast unboxes, so gravityModifierIn must hold a boxed float: a boxed
		    // double 0.5 or int 1 throws InvalidCastException before the property,
		    // ParticleSystemOut or any trigger is touched.
		    if(hasParticleSystem) {
		        ((ParticleSystem) ParticleSystemIn.Value).gravityModifier = (float) gravityModifierIn.Value;
		        ParticleSystemOut.Value = (ParticleSystem) ParticleSystemIn.Value;
		        ActivateTrigger();
		    }
		}
    }
}
