/*
 * Reads the light property of the ParticleSystem held in ParticleSystemIn into lightOut when In is
 * entered; otherwise sets errorMessage to a fixed text and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("light", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescription("Return light (Light) property of ParticleSystem")]
    [Obsolete()]
    public class ParticleSystemlightGet : LogicBlock {
		public Variable ParticleSystemIn;
		[Parameter(VariableType.Out, typeof(Light), Name="light")]
		public Variable lightOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In() {
		    // hasParticleSystem is false when ParticleSystemIn is empty, holds another type, or
		    // holds a destroyed ParticleSystem, since Unity's != compares destroyed objects equal
		    // to null.
		    bool hasParticleSystem = (ParticleSystemIn.Value as ParticleSystem) != null;
		    if ((!hasParticleSystem))
		    {
		        this.errorMessage.Value = "ParticleSystem is NULL";
		        this.ActivateTrigger("Error");
		        return;
		    }
		    if(hasParticleSystem) {
		        lightOut.Value = ((ParticleSystem) ParticleSystemIn.Value).light;
		        ActivateTrigger();
		    }
		}
    }
}
