/*
 * Copies the rigidbody property of the ParticleSystem in ParticleSystemIn to rigidbodyOut when In
 * is entered, or reports a missing ParticleSystem through errorMessage and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("rigidbody", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of ParticleSystem")]
    [Obsolete()]
    public class ParticleSystemrigidbodyGet : LogicBlock {
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(Rigidbody), Name="rigidbody")]
		public Variable rigidbodyOut;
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
		        // Returning here keeps the success branch from running, so Error and the
		        // parameterless trigger never both fire in one call, and rigidbodyOut keeps its
		        // earlier value.
		        return;
		    }
		    if(hasParticleSystem) {
		        rigidbodyOut.Value = ((ParticleSystem) ParticleSystemIn.Value).rigidbody;
		        ActivateTrigger();
		    }
		}
    }
}
