/*
 * Assigns simulationSpaceIn to simulationSpace of the ParticleSystem in ParticleSystemIn when In
 * runs and outputs that same instance through ParticleSystemOut; if the input holds no live
 * ParticleSystem, errorMessage is set and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Sets simulationSpace (ParticleSystemSimulationSpace) property of ParticleSystem
    /// </summary>
    [VisualLogicBlock("simulationSpace", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
    [VisualLogicBlockDescription("Sets simulationSpace (ParticleSystemSimulationSpace) property of ParticleSystem")]
    public class ParticleSystemsimulationSpaceSet : LogicBlock {
		public Variable ParticleSystemIn;
		public Variable simulationSpaceIn;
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
		    // The cast to ParticleSystemSimulationSpace unboxes simulationSpaceIn; a value of an
		    // unrelated type such as a string throws InvalidCastException before the property or
		    // ParticleSystemOut change and before any trigger fires.
		    if(hasParticleSystem) {
		        ((ParticleSystem) ParticleSystemIn.Value).simulationSpace = (ParticleSystemSimulationSpace) simulationSpaceIn.Value;
		        ParticleSystemOut.Value = (ParticleSystem) ParticleSystemIn.Value;
		        ActivateTrigger();
		    }
		}
    }
}
