/*
 * Visual logic block that returns the particleEmitter property of a LightProbeGroup. The input
 * variable is cast, and a missing or mistyped value is reported through errorMessage and the Error
 * trigger. A valid one has its particleEmitter stored in particleemitterOut before the
 * argument-less trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [ObsoleteAttribute()]
    [VisualLogicBlock("particleEmitter", "UnityEngine/LightProbeGroup", ParentName = "[Inherited] LightProbeGroup Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of LightProbeGroup")]
    public class LightProbeGroupparticleEmitterGet : LogicBlock
    {
	    public Variable LightProbeGroupIn;
	    [Parameter(VariableType.Output, typeof(ParticleEmitter), Name = "particleEmitter")]
	    public Variable particleemitterOut;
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
            // The as cast turns any value that is not a LightProbeGroup into null instead of
            // throwing, so such inputs reach Error.
            var target = LightProbeGroupIn.Value as LightProbeGroup;

            if (target == null)
            {
                errorMessage.Value = "LightProbeGroup is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (target != null)
            {
                particleemitterOut.Value = target.particleEmitter;
                ActivateTrigger();
            }
        }
    }
}
