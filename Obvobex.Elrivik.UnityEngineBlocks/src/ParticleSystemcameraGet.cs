/*
 * Entered through In, copies the camera property of the ParticleSystem in ParticleSystemIn to
 * cameraOut, or reports an error when the input holds none.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("camera", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of ParticleSystem")]
    [Obsolete()]
    public class ParticleSystemcameraGet : LogicBlock {
		public Variable ParticleSystemIn;
		public Variable cameraOut;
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
		        // errorMessage is written before Error fires, and cameraOut is left as it was on
		        // this path.
		        this.ActivateTrigger("Error");
		        return;
		    }
		    if(hasParticleSystem) {
		        cameraOut.Value = ((ParticleSystem) ParticleSystemIn.Value).camera;
		        // The parameterless ActivateTrigger continues the flow only after cameraOut holds
		        // the new value.
		        ActivateTrigger();
		    }
		}
    }
}
