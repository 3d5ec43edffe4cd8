/*
 * Emits one particle with explicit position, velocity, size, energy and color on a legacy
 * ParticleEmitter. In rejects a missing emitter through the Error trigger. Otherwise it casts each
 * of the five inputs to its Unity type, calls the five-argument Emit, echoes every input to its
 * matching Out variable and sets result to the emitter before firing the unnamed trigger. Only the
 * velocity and color pairs carry Parameter attributes with display names; the other pairs are
 * declared without them.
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
 - pos (Vector3)
 - velocity (Vector3)
 - size (Single)
 - energy (Single)
 - color (Color)

Output parameters:
 - pos (Vector3)
 - velocity (Vector3)
 - size (Single)
 - energy (Single)
 - color (Color)
")]
    [VisualLogicBlock("Emit", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Do" )]
    public class ParticleEmitterEmitDo2 : LogicBlock
    {
        public Variable ParticleEmitterIn;


        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        public Variable posIn;
        public Variable posOut;
        [Parameter(VariableType.IN, typeof(Vector3), Name = "velocity")]
        public Variable velocityIn;
        [Parameter(VariableType.OUT, typeof(Vector3), Name = "velocity")]
        public Variable velocityOut;
        public Variable sizeIn;
        public Variable sizeOut;
        public Variable energyIn;
        public Variable energyOut;
        [Parameter(VariableType.IN, typeof(Color), Name = "color")]
        public Variable colorIn;
        [Parameter(VariableType.OUT, typeof(Color), Name = "color")]
        public Variable colorOut;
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
			
			                                    // Arguments are evaluated left to right: pos,
			                                    // velocity, size, energy, color. The first one that
			                                    // fails its cast throws, so no particle is emitted
			                                    // and every output is left untouched.
			                                    particleemitter.Emit((Vector3)posIn.Value, (Vector3)velocityIn.Value, (float)sizeIn.Value, (float)energyIn.Value, (Color)colorIn.Value);
                                        				                		// Outputs are copied from the inputs, not read back
                                        				                		// from the emitter, so they report what was
                                        				                		// requested; e.g. a pos of (0,1,0) comes out as
                                        				                		// (0,1,0).
                                        				                		posOut.Value = posIn.Value;
		                                				                		velocityOut.Value = velocityIn.Value;
		                                				                		sizeOut.Value = sizeIn.Value;
		                                				                		energyOut.Value = energyIn.Value;
		                                				                		colorOut.Value = colorIn.Value;
		                                				
        result.Value = particleemitter;
        ActivateTrigger();

        }
    }
}
