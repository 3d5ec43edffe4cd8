/*
 * Emits particles from a legacy ParticleEmitter through Emit's parameterless overload. In reads
 * the emitter, reports an absent one on Error with a message and returns. Otherwise it emits,
 * writes the emitter to result and fires the unnamed success trigger.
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

")]
    [VisualLogicBlock("Emit", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Do" )]
    public class ParticleEmitterEmitDo : LogicBlock
    {
        public Variable ParticleEmitterIn;


        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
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
			
			                                    particleemitter.Emit();
                                        				
        // result is written only after Emit returns, so a downstream block that reads it knows the
        // emission call completed without throwing.
        result.Value = particleemitter;
        ActivateTrigger();

        }
    }
}
