/*
 * Emits a chosen number of particles from a legacy ParticleEmitter. In checks the emitter and
 * routes a missing one to Error. Otherwise it calls Emit with countIn, copies countIn to countOut
 * and exposes the emitter through result before firing the unnamed trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    using Object = UnityEngine.Object;

    [VisualLogicBlockDescription(@"ParticleEmitter.Emit()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - count (Int32)

Output parameters:
 - count (Int32)
")]
    [VisualLogicBlock("Emit", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Do" )]
    public class ParticleEmitterEmitDo1 : LogicBlock
    {
        public Variable ParticleEmitterIn;


        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable countIn;
        public Variable countOut;
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        

        [EntryTrigger]
        public void In()
        {
            ParticleEmitter particleemitter = ParticleEmitterIn.Value as ParticleEmitter;
            if(particleemitter == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			
			                                    // countIn must hold a value that can be cast to int;
			                                    // a mismatched or null value throws here, before
			                                    // countOut, result or any trigger is set.
			                                    particleemitter.Emit((int)countIn.Value);
                                        				                		// The echo lets later blocks read the count that was
                                        				                		// used, e.g. 10 in gives 10 out.
                                        				                		countOut.Value = countIn.Value;
		                                				
        result.Value = particleemitter;
        ActivateTrigger();

        }
    }
}
