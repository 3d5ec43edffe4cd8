/*
 * Emits one particle with full per-particle control, adding rotation and angular velocity to the
 * position, velocity, size, energy and color set. In sends a missing emitter to the Error trigger.
 * Otherwise it casts all seven inputs, calls the seven-argument Emit, copies each input to its Out
 * twin and places the emitter in result before firing the unnamed trigger. Inputs and outputs come
 * in matched In/Out pairs, so adding a parameter means adding both fields and an echo line.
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
 - rotation (Single)
 - angularVelocity (Single)

Output parameters:
 - pos (Vector3)
 - velocity (Vector3)
 - size (Single)
 - energy (Single)
 - color (Color)
 - rotation (Single)
 - angularVelocity (Single)
")]
    [VisualLogicBlock("Emit", "UnityEngine/ParticleEmitter", ParentName="ParticleEmitter Do" )]
    public class ParticleEmitterEmitDo3 : LogicBlock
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
        /// <summary>
        /// rotationIn and angularVelocityIn are passed as float and are the two arguments that set
        /// this block apart from the five-argument Emit block.
        /// </summary>
        public Variable rotationIn;
        public Variable rotationOut;
        public Variable angularVelocityIn;
        public Variable angularVelocityOut;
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
			
			                                    // The seven casts run left to right. A value that
			                                    // cannot be cast throws before Emit, so no particle
			                                    // is emitted and no output or trigger is set.
			                                    particleemitter.Emit((Vector3)posIn.Value, (Vector3)velocityIn.Value, (float)sizeIn.Value, (float)energyIn.Value, (Color)colorIn.Value, (float)rotationIn.Value, (float)angularVelocityIn.Value);
                                        				                		posOut.Value = posIn.Value;
		                                				                		velocityOut.Value = velocityIn.Value;
		                                				                		sizeOut.Value = sizeIn.Value;
		                                				                		energyOut.Value = energyIn.Value;
		                                				                		colorOut.Value = colorIn.Value;
		                                				                		// Echoes are plain copies of the input values, e.g.
		                                				                		// a rotation of 45 in gives 45 out, whatever the
		                                				                		// emitter does with it.
		                                				                		rotationOut.Value = rotationIn.Value;
		                                				                		angularVelocityOut.Value = angularVelocityIn.Value;
		                                				
        result.Value = particleemitter;
        ActivateTrigger();

        }
    }
}
