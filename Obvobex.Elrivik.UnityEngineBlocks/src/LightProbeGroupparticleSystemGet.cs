/*
 * Returns the particleSystem property of a LightProbeGroup through particlesystemOut; unlike most
 * of the blocks beside it, this class carries no Obsolete attribute. In sends an empty or wrongly
 * typed input to Error with a message. Otherwise it writes the property and fires the
 * argument-less trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("particleSystem", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of LightProbeGroup")]
    public class LightProbeGroupparticleSystemGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    [Parameter(VariableType.Output, typeof(ParticleSystem), Name = "particleSystem")]
	    public Variable particlesystemOut;
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        

	    public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }
        
        [EntryTrigger]
        public void In()
        {
            var target = LightProbeGroupIn.Value as LightProbeGroup;

            if (target == null)
            {
                errorMessage.Value = "LightProbeGroup is NULL";
                ActivateTrigger("Error");
                // Returning early leaves particlesystemOut as it was, possibly holding a previous
                // result.
                return;
            }

            if (target != null)
            {
                particlesystemOut.Value = target.particleSystem;
                ActivateTrigger();
            }
        }
    }
}
