/*
 * Reads simulationSpace, a ParticleSystemSimulationSpace enum value, from the ParticleSystem in
 * ParticleSystemIn into simulationspaceOut when In runs; otherwise errorMessage is set and Error
 * fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Return simulationSpace (ParticleSystemSimulationSpace) property of ParticleSystem
    /// </summary>
    [VisualLogicBlock("simulationSpace", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
    [VisualLogicBlockDescription("Return simulationSpace (ParticleSystemSimulationSpace) property of ParticleSystem")]
    public class ParticleSystemsimulationSpaceGet : LogicBlock {
		public Variable ParticleSystemIn;
		public Variable simulationspaceOut;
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
		        // simulationspaceOut receives the enum boxed as ParticleSystemSimulationSpace, the
		        // type the cast in ParticleSystemsimulationSpaceSet expects; the parameterless
		        // ActivateTrigger continues the flow only after this write.
		        simulationspaceOut.Value = ((ParticleSystem) ParticleSystemIn.Value).simulationSpace;
		        ActivateTrigger();
		    }
		}
    }
}
