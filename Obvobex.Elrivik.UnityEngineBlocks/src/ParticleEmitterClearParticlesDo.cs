/*
 * Clears the live particles of a legacy ParticleEmitter as a visual logic block. In reads the
 * emitter and branches to Error with a message if it is absent. Otherwise it clears the particles,
 * hands the same emitter out through result and fires the unnamed trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    using Object = UnityEngine.Object;

    [VisualLogicBlockDescription(@"ParticleEmitter.ClearParticles()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)

")]
    [VisualLogicBlock("ClearParticles", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Do" )]
    public class ParticleEmitterClearParticlesDo : LogicBlock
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
            // Null here covers three cases: an empty input, a value of another type (the as cast
            // yields null), and, through Unity's equality, a destroyed emitter.
            if(particleemitter == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			
			                                    particleemitter.ClearParticles();
                                        				
        result.Value = particleemitter;
        ActivateTrigger();

        }
    }
}
