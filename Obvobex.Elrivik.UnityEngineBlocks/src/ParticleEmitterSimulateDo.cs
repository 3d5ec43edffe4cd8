/*
 * Advances a legacy ParticleEmitter's simulation by a given time step from a visual logic graph.
 * In routes a missing emitter to Error. Otherwise it calls Simulate with deltaTimeIn as a float,
 * echoes that value to deltaTimeOut, sets result to the emitter and fires the unnamed trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    using Object = UnityEngine.Object;

    [VisualLogicBlockDescription(@"ParticleEmitter.Simulate()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - deltaTime (Single)

Output parameters:
 - deltaTime (Single)
")]
    [VisualLogicBlock("Simulate", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Do" )]
    public class ParticleEmitterSimulateDo : LogicBlock
    {
        public Variable ParticleEmitterIn;


        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable deltaTimeIn;
        public Variable deltaTimeOut;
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
			
			                                    // deltaTimeIn is the step in seconds, e.g. 0.5 moves
			                                    // the particles half a second on. If the value
			                                    // cannot be cast to float this line throws, before
			                                    // any output is written.
			                                    particleemitter.Simulate((float)deltaTimeIn.Value);
                                        				                		deltaTimeOut.Value = deltaTimeIn.Value;
		                                				
        result.Value = particleemitter;
        ActivateTrigger();

        }
    }
}
