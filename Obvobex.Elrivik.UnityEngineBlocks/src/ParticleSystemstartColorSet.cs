/*
 * Sets startColor on the ParticleSystem in ParticleSystemIn from startColorIn when In runs and
 * passes the same instance on through ParticleSystemOut; a missing or destroyed ParticleSystem
 * leads to errorMessage and the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Sets startColor (Color) property of ParticleSystem
    /// </summary>
    [VisualLogicBlock("startColor", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
    [VisualLogicBlockDescription("Sets startColor (Color) property of ParticleSystem")]
    public class ParticleSystemstartColorSet : LogicBlock {
		public Variable ParticleSystemIn;
		public Variable startColorIn;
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
		    // The (Color) cast unboxes, so startColorIn must hold a boxed Color; a boxed Color32
		    // or Vector4 throws InvalidCastException and nothing is written or fired.
		    if(hasParticleSystem) {
		        ((ParticleSystem) ParticleSystemIn.Value).startColor = (Color) startColorIn.Value;
		        ParticleSystemOut.Value = (ParticleSystem) ParticleSystemIn.Value;
		        ActivateTrigger();
		    }
		}
    }
}
