/*
 * Looks up a component by its type name string on the GameObject that owns a legacy
 * ParticleEmitter. It is marked Obsolete and mirrors the Type-based GetComponent block. In sends a
 * missing emitter to Error; otherwise it puts the lookup in result, echoes the name to typeOut and
 * fires the unnamed trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    using Object = UnityEngine.Object;

    [Obsolete]
    [VisualLogicBlockDescription(@"ParticleEmitter.GetComponent()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [VisualLogicBlock("GetComponent", "UnityEngine/ParticleEmitter", ParentName="[Inherited] ParticleEmitter Do")]
    public class ParticleEmitterGetComponentDo1 : LogicBlock
    {
        public Variable ParticleEmitterIn;


        [Parameter(VariableType.OUT, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.IN, typeof(string), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.OUT, typeof(string), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.OUT, typeof(Component), Name = "result")]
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
			
			                                            					                                		// typeIn is cast to string. A name that matches no
			                                            					                                		// component gives a null result, which still leaves
			                                            					                                		// through the success trigger, so an empty result is
			                                            					                                		// not reported as an error.
			                                            					                                		result.Value = particleemitter.GetComponent((string)typeIn.Value);
                                        				                		typeOut.Value = typeIn.Value;
		                                				
        ActivateTrigger();

        }
    }
}
